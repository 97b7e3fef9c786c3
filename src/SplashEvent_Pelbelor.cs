/*
 * A splash step that loads and adds a LantelioSplash prefab, waits two seconds, then lets the base
 * coroutine request the next event.
 */
using UnityEngine;
using System.Collections;

public class SplashEvent_Pelbelor : SplashEventBasic
{
	protected override void Awake()
	{
		base.Awake();
	}
	
	protected override void Start()
	{
		base.Start();
	}
	
	protected override IEnumerator StartEventRator()
	{	
		var obj = Resources.Load<GameObject>("Splash/LantelioSplash");
		
		NGUITools.AddChild(null, obj);
		
		yield return new WaitForSeconds(2f);
		
		yield return base.StartEventRator();
	}
}
