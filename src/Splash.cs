/*
 * Builds the splash sequence: Awake instantiates two splash prefabs under this object, marks each
 * as a video screen, links it back, hides it and queues it in order; Start waits 0.1 seconds, then
 * starts the first one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Splash : SplashBasic
{
	
	protected override void Awake()
	{
		// base.Awake must run first, because it creates the list that AddSplashList fills.
		base.Awake();

		List<GameObject> splashList = new List<GameObject>();
		
		GameObject obj1 = NGUITools.AddChild(this.cachedGameObject, Resources.Load("Prefabs/Splash/SplashEvent_Braravo") as GameObject);
		GameObject obj2 = NGUITools.AddChild(this.cachedGameObject, Resources.Load("Prefabs/Splash/SplashEvent_Selberix") as GameObject);
		
		splashList.Add(obj1);
		splashList.Add(obj2);
		
		for(int i = 0; i < splashList.Count; i++)
		{
			GameObject splashObj = splashList[i];
			SplashEventBasic evt = splashObj.GetComponent<SplashEventBasic>();
			
			switch(i)
			{
				case 0:
				case 1:
					evt.IsVideoScreen = true;
					break;
			}
			
			evt.SetSplashBasic(this);
			splashObj.SetActive(false);
			AddSplashList(evt);
		}
	}
	
	protected override void Start()
	{
		base.Start();
		
		StartCoroutine(StartDelay());
	}

	private IEnumerator StartDelay()
	{
		yield return new WaitForSeconds(0.1f);
		
		StartSplashEvent();
	}
}
