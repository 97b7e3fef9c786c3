/*
 * A splash step that plays a full-screen movie with hidden controls, aspect-fit scaling and a dark
 * grey background, then lets the base coroutine request the next event.
 */
using UnityEngine;
using System.Collections;

public class SplashEvent_Selberix : SplashEventBasic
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
		Handheld.PlayFullScreenMovie("selberix_games.mp4", new Color(30f / 255f, 30f / 255f, 30f / 255f),
		                             FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFit);
		
		yield return base.StartEventRator();
	}
}
