/*
 * Runs a queue of splash events behind a full-screen black cover. Events leave the front of the
 * list one at a time. When an event finishes, it calls NextSplashEvent, which fades the cover to
 * black, hides the previous event and starts the next. Once the queue is empty, IntroScene is
 * loaded. Only one fade coroutine runs at a time, and the stored callback belongs to it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SplashBasic : Common_Cached {

	public UISprite m_BlackCoverSprite;
	
	private List<SplashEventBasic> m_SplashEventList;
	private SplashEventBasic prevSplashEvent, nowSplashEvent;
	
	protected System.Action m_SplashCallback;

	private IEnumerator m_ColorBgRator = null;
	
	protected virtual void Awake()
	{
		DBManager db = SingleInstance<DBManager>.Instance;
		db.UpdateDB();
		
		GameManager gm = SingleInstance<GameManager>.Instance;
		
		m_SplashEventList = new List<SplashEventBasic>();
		
		// The cover starts fully opaque, so nothing shows until the first event fades it out.
		m_BlackCoverSprite.alpha = 1f;
		
		m_BlackCoverSprite.width = 1400;
		m_BlackCoverSprite.height = 800;
		m_BlackCoverSprite.depth = 100;
	}
	
	protected virtual void Start()
	{
	}
	
	public void AddSplashList(SplashEventBasic splashEvent)
	{
		m_SplashEventList.Add(splashEvent);
	}
	
	protected void StartSplashEvent()
	{
		NextSplashReady();
		NextSplashEventExecute();
		
		if( nowSplashEvent.IsVideoScreen == false )
			SetBlackEffect(false);


	}
	
	public void NextSplashEvent()
	{
		// NextSplashReady runs right away and takes the next event, or loads the scene if none are
		// left. Its callback runs once the cover is fully black.
		SetBlackEffect(true, 0f, NextSplashReady());
	}
	
	/// <summary>
	/// When the queue is empty, this requests the scene load and returns null, so no further event
	/// starts.
	/// </summary>
	private System.Action NextSplashReady()
	{
		prevSplashEvent = nowSplashEvent;
		
		System.Action callback = null;
		
		if(m_SplashEventList.Count > 0)
		{
			nowSplashEvent = m_SplashEventList[0];
			m_SplashEventList.Remove( nowSplashEvent );
			
			callback = NextSplashEventExecute;
		}
		else
		{
			ReplaceScene();
		}
		
		return callback;
	}
	
	void NextSplashEventExecute()
	{
		if (prevSplashEvent != null)
		{
			prevSplashEvent.cachedGameObject.SetActive(false);
			prevSplashEvent = null;
		}
	
		nowSplashEvent.StartEvent();
	}
	
	
	public void SetBlackEffect(bool isOn, float delay = 0, System.Action callback = null)
	{
		// A new call replaces both the running fade and any callback that has not fired yet.
		m_SplashCallback = callback;

		if(m_ColorBgRator != null)
		{
			StopCoroutine(m_ColorBgRator);
		}
		
		m_ColorBgRator = SetBlackEffectRator(isOn, delay);
		StartCoroutine(m_ColorBgRator);
	}
	
	private IEnumerator SetBlackEffectRator(bool isOn, float delay)
	{
		yield return new WaitForSeconds(delay);

		float timer = 0;
		float duration = 0.5f;
		// Starting from the current alpha lets an interrupted fade carry on smoothly; for example,
		// a fade to black from 0.4 reaches 0.7 after 0.25 of its 0.5 seconds.
		float startValue = m_BlackCoverSprite.alpha;
		float endValue = 0f;
		
		if(isOn)
		{
			endValue = 1f;
		}
		else
		{
			endValue = 0f;
		}

		while(true)
		{
			bool isFinish = false;
			timer += Time.deltaTime;
			if(timer > duration)
			{
				timer = duration;
				isFinish = true;
			}
			
			float t = timer / duration;
			
			m_BlackCoverSprite.alpha = Mathf.Lerp(startValue, endValue, t);

			// Only a fade to black ends the loop and fires its callback; a fade out keeps setting
			// alpha to 0 each frame until the next SetBlackEffect stops it.
			if(isFinish)
			{
				if(isOn == true)
				{
					if(m_SplashCallback != null)
					{
						m_SplashCallback();
						m_SplashCallback = null;
					}

					break;
				}
			}

			yield return null;
		}
	}
	
	protected void ShowSelberixSplash()
	{
		Handheld.PlayFullScreenMovie("selberix_games.mp4", new Color(30f / 255f, 30f / 255f, 30f / 255f), FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFit);
		
		ReplaceScene();
	}
	
	void ReplaceScene()
	{
		Application.LoadLevel("IntroScene");
	}
}
