/*
 * A Common_Init base that adds a NaviPanel UIPanel reference for subclasses.
 */
using UnityEngine;

public class UIParent : Common_Init
{
	public UIPanel NaviPanel;
}
