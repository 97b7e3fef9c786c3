/*
 * A single splash step: StartEvent shows the object, fades the cover out and runs StartEventRator,
 * which by default at once asks SplashBasic for the next event; subclasses show content first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SplashEventBasic : Common_Cached
{
	private SplashBasic m_SplashBasic;

	public bool IsVideoScreen = false;
	
	public void SetSplashBasic(SplashBasic basic)
	{
		m_SplashBasic = basic;
	}
	
	protected virtual void Start()
	{
	}
	
	protected virtual void Awake()
	{	
	}
	
	public void StartEvent()
	{
		cachedGameObject.SetActive(true);
		
		m_SplashBasic.SetBlackEffect(false);
		
		StartCoroutine(StartEventRator());
	}
	
	protected virtual IEnumerator StartEventRator()
	{
		 m_SplashBasic.NextSplashEvent();
		
		yield return null;
	}
}
