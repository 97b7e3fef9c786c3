using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Holds a cell prefab and a scroll controller. OnListCnt returns iDataCnt.
/// </summary>
public class ScrollMaker<T>
{
	/// <summary>
	/// 생성할 cell 프리팹
	/// </summary>
	public GameObject CellPrefab;
	/// <summary>
	/// 스크롤 컨트롤러.
	/// </summary>
	public UltimateScroll UltiScroll;
	/// <summary>
	/// N개 데이터 N
	/// </summary>
	public int iDataCnt;

	private List<T> listA;

	void Start ()
	{

	}

	int OnListCnt ()
	{
		return iDataCnt;
	}
}
