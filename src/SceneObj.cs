/*
 * Gives each scene a shared table that maps button data strings to actions opening popups, scenes
 * or Naver Cafe pages, and runs those actions on click. SceneObj builds the table in onInit, but
 * only when it is still null, and records itself as the current target. onStart then stores the
 * scene start time and adds a touch effect under the camera. SceneParent hides or destroys a scene
 * on exit, and SceneUI joins GlobalNavigation on start and leaves it on exit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SceneObj : UpdatePopup
{
	/// <summary>
	/// Static and shared by every SceneObj. Only the first onInit fills it, so later scenes reuse
	/// it and Dictionary.Add never meets a duplicate key.
	/// </summary>
	private static Dictionary<string, Action> InstancePopupList;

	/// <summary>
	/// Holds Time.time from the last CallLoadSceneTime call, which onStart makes for each scene.
	/// </summary>
	public static float SceneTime;

	// 현재 씬 오브젝트 타겟
	private static SceneObj _SceneTarget;

	public SceneObj() {}

	private static List<string> SceneStack = new List<string>();

	public static SceneObj SceneTarget
	{
		get
		{
			return _SceneTarget;
		}
	}

	protected override void onInit()
	{
		base.onInit();

		// Each newly initialized scene replaces the previous target, so SceneTarget always points
		// to the last one initialized.
		_SceneTarget = this;

		// 씬 팝업
		if (InstancePopupList == null)
		{
			InstancePopupList = new Dictionary<string, Action>();
			InstancePopupList.Add("Popup_Chat", () => { ChatManager.Show(); });
			InstancePopupList.Add("Popup_BattleMode", () => {
			  PopupInstance<Popup_BattleMode>.Show();
			});
			InstancePopupList.Add("Popup_ShopMode", () => { 

			  PopupInstance<Popup_ShopMode>.Show(); 
			
			});
			InstancePopupList.Add("Popup_Beyond", () => {

				PopupInstance<Popup_Beyond>.Show();
				NewIcon.setNewListDelay("BeyondPopupNewIcon", 3600);
			});
			InstancePopupList.Add("Popup_Equip", () => {
                // 튜토리얼 오픈되어있는지 체크. (튜토리얼 출력되지 않은 경우에만 출력됨)
                string strItemGuideKey = CommonNew.StrBuilder.AppendFormat("ItemGuide{0}", MonoSingleInstance<AccountManager>.Instance.Player.No).ToString();
                int nOpenDay = 0;
                int nNowTime = SingleInstance<GameManager>.Instance.NowDate.Day;

                string strTime = SingleInstance<ClientDataManager>.Instance.getUserClientData(strItemGuideKey);
                // With no stored value, nOpenDay stays 0, which never equals a day of the month,
                // so the guide can show. A stored value that is not an integer makes int.Parse
                // throw.
                if (!string.IsNullOrEmpty(strTime))
                {
                    nOpenDay = int.Parse(strTime);
                }

                // The guide shows only when the level is at or below LevelLimit, the stored day
                // differs from today and the scenario tutorial is off. Example: stored "5" and
                // today is day 5, so Popup_Equip opens directly. On day 6 the guide shows and "6"
                // is saved.
                if (MonoSingleInstance<AccountManager>.Instance.Player.Level.Value <= Popup_ItemGuide.LevelLimit && nOpenDay != nNowTime && !SingleInstance<GameManager>.Instance.IsScenarioTutorialOn)
                {
                    SingleInstance<ClientDataManager>.Instance.setUserClientData(strItemGuideKey, nNowTime.ToString());

                    Popup_ItemGuide popup = PopupInstance<Popup_ItemGuide>.Show();
                    // Popup_Equip opens only after the guide exits.
                    popup.exitCallback = new Action(() =>
                    {
                        PopupInstance<Popup_Equip>.Show();
                    });
                }
                else
                { 
                PopupInstance<Popup_Equip>.Show();
                }
            });
			InstancePopupList.Add("Popup_UserBattleMode", () => {
				PopupInstance<Popup_UserBattleMode>.Show();
			 });

            InstancePopupList.Add("Popup_Squad", () =>
            {
                PopupInstance<Popup_Squad>.Show().setViewTab(true);
                NewIcon.setNewListDelay("SquadPopupNewIcon", 21600);
            });

		  
			InstancePopupList.Add("Popup_GiantInfo", () => {PopupInstance<Popup_GiantSelect>.Show(); });
			InstancePopupList.Add("Popup_MysticMarket", () => { PopupInstance<Popup_MysticMarket>.Show(); });



			InstancePopupList.Add("Popup_AttendReward", () => {

				Popup_AttendReward popup = PopupInstance<Popup_AttendReward>.Show();
				popup.setAttend(false);
			
			});

			InstancePopupList.Add("Popup_PremiumShop", () => { PopupInstance<Popup_PremiumShop>.Show(); });
			InstancePopupList.Add("Popup_DailyReward", () => { PopupInstance<Popup_DailyReward>.Show(); });
			InstancePopupList.Add("Popup_Coupon", () => { PopupInstance<Popup_Coupon>.Show(); });

			InstancePopupList.Add("WorldMapScene", () => { Scene.ShowScene("WorldMapScene"); });
			


			InstancePopupList.Add("Popup_Cafe", () => { PLServiceManager.NaverCafeInstance.showHome(); });
			InstancePopupList.Add("Popup_Event", () => { PLServiceManager.NaverCafeInstance.showEvent(); });
			InstancePopupList.Add("Popup_Notice", () => { PLServiceManager.NaverCafeInstance.showNotice(); });


			InstancePopupList.Add("Popup_ChampionRank", () => { PopupInstance<Popup_StageChampionRank>.Show(); });
			InstancePopupList.Add("Popup_Rec", () => {
			});

			InstancePopupList.Add("Popup_GuildDonate", () => { PopupInstance<Popup_GuildDonation>.Show(); });
			InstancePopupList.Add("Popup_GuildInfo", () => { 
				PopupInstance<Popup_GuildShow>.Show(); });
			InstancePopupList.Add("Popup_GuildShop", () => { PopupInstance<Popup_GuildShop>.Show(); });
			InstancePopupList.Add("Popup_GuildExchangeShop", () => { 
				PopupInstance<Popup_GuildExChangeShop>.Show(); });


			InstancePopupList.Add("Popup_GuildAttendReward", () => {

				Popup_GuildAttendReward popup =  PopupInstance<Popup_GuildAttendReward>.Show();
				popup.setAttend(false);
			
			});

		}
	}

	protected override void onStart()
	{
		base.onStart();
		CallLoadSceneTime();
		setTouchEffect();
	}

	protected override void onEnter()
	{
		base.onEnter();
	}

	private void setTouchEffect()
	{
		// Uses Camera.main if there is one, or else any Camera found in the scene. With no camera
		// at all, no touch effect is added.
		GameObject camera = null;
		if (UnityEngine.Camera.main != null)
		{
			camera = UnityEngine.Camera.main.gameObject;
		}
		else
		{
			Camera tCamera = FindObjectOfType(typeof(Camera)) as Camera;
			camera = tCamera != null ? tCamera.gameObject : null;
		}

		if (camera != null)
		{
			GameObject tData = Resources.Load("Prefabs/Common/TouchEffect") as GameObject;
			// The prefab is added as a child of the camera and placed at its local origin, so it
			// follows the camera.
			tData = NGUITools.AddChild(camera, tData);
			tData.transform.localPosition = new Vector3(0, 0, 0);
		}
	}

	/// <summary>
	/// Keys not in the table are ignored. onInit must have run first, or InstancePopupList is still
	/// null.
	/// </summary>
	public virtual void onClickBtn(string data)
	{
		if (InstancePopupList.ContainsKey(data))
		{
			InstancePopupList[data]();
		}
	}

	public static void CallLoadSceneTime()
	{
		SceneTime = Time.time;
	}
}

public abstract class SceneParent : Common_Init
{
	public string SceneName { get; set; }

	/// <summary>
	/// Refreshes which popup holds focus when the scene is shown.
	/// </summary>
	public virtual void ShowScene()
	{
		SingleInstance<PopupManager>.Instance.FocusPopupUpdate();
	}

	/// <summary>
	/// True destroys the GameObject. False only deactivates it, so the scene object stays for
	/// reuse.
	/// </summary>
	public virtual void ExitScene(bool IsDestroy)
	{
		if(IsDestroy)
		{
			UnityEngine.Object.Destroy(this.cachedGameObject);
		}
		else
		{
			this.cachedGameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Default answer to the back key; subclasses may override it.
	/// </summary>
	public virtual bool onClickBackKey()
	{
		return true;
	}

}

public class SceneUI : UIParent
{
	public SceneUI() :
		base()
	{

	}

	protected override void onStart()
	{
		base.onStart();
		// Sets the navigation panel's sorting order one below the popup manager's default depth.
		NaviPanel.sortingOrder = SingleInstance<PopupManager>.Instance.DefaultDepth - 1;
		// The scene UI is registered here and removed in onExit, so each start must be paired with
		// an exit.
		GlobalNavigation.Add(this);
	}

	protected override void onExit()
	{
		base.onExit();
		GlobalNavigation.Remove(this);
	}
}
