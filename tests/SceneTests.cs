/*
 * Drives a scene object through its button handler and checks which popups appear, which
 * PlayerPrefs delays and links are recorded and which level loads. Each test starts from the empty
 * world the EngineTest constructor leaves. Most tests build the scene with StartScene, which steps
 * one frame so the new components get Start. Popups are found with FindObjectOfType, so each check
 * passes if any instance of that type exists.
 */
using System;
using Selberix;
using UnityEngine;
using Xunit;

public class SceneTests : EngineTest
{
    /// <summary>
    /// Static, so the count carries across test instances. Each item-guide case takes a player
    /// number no earlier case has used, because PlayerPrefs is not cleared by World.Reset.
    /// </summary>
    static long playerNo = 1000;

    /// <summary>
    /// An empty subclass, so a SceneParent can be added with only its base behaviour.
    /// </summary>
    class TestScene : SceneParent
    {
    }

    /// <summary>
    /// Counts onEnter calls, so a test can see which popup ShowScene gave focus to.
    /// </summary>
    class TestPopup : UpdatePopup
    {
        public int Entered;

        protected override void onEnter() => Entered++;
    }

    /// <summary>
    /// The camera object is created before the scene. The frame lets both components Start, since
    /// Step starts only components that were already awoken.
    /// </summary>
    static SceneObj StartScene()
    {
        new GameObject("Main Camera").AddComponent<Camera>();
        SceneObj scene = new GameObject("Scene").AddComponent<SceneObj>();
        Frames(1);
        return scene;
    }

    /// <summary>
    /// The type name is the failure message, so a failing check names the missing popup.
    /// </summary>
    static void AssertOpen<T>() where T : UpdatePopup => Assert.True(UnityEngine.Object.FindObjectOfType<T>() != null, typeof(T).Name);

    /// <summary>
    /// The key holds a tick count as text, and subtracting now gives the ticks still to wait. If
    /// the key was never set, GetString returns "" and long.Parse throws.
    /// </summary>
    static long DelayTicks(string key) => long.Parse(PlayerPrefs.GetString(key)) - DateTime.Now.Ticks;

    [Fact]
    public void SceneButtonsOpenWhatTheyName()
    {
        SceneObj scene = StartScene();
        Assert.Same(scene, SceneObj.SceneTarget);
        Assert.Equal(Time.time, SceneObj.SceneTime);
        // The touch effect is instantiated as a clone and placed under some parent during Start.
        Assert.NotNull(GameObject.Find("TouchEffect(Clone)").transform.parent);

        // Each pair is a button name and the popup type it should open. Several types differ from
        // their key, for example Popup_GiantInfo opens Popup_GiantSelect. Popups are never closed
        // between clicks, so they pile up in the world.
        foreach ((string key, Type popup) in new[] { ("Popup_Chat", typeof(Popup_Chat)), ("Popup_BattleMode", typeof(Popup_BattleMode)),
            ("Popup_ShopMode", typeof(Popup_ShopMode)), ("Popup_Beyond", typeof(Popup_Beyond)), ("Popup_UserBattleMode", typeof(Popup_UserBattleMode)),
            ("Popup_Squad", typeof(Popup_Squad)), ("Popup_GiantInfo", typeof(Popup_GiantSelect)), ("Popup_MysticMarket", typeof(Popup_MysticMarket)),
            ("Popup_AttendReward", typeof(Popup_AttendReward)), ("Popup_PremiumShop", typeof(Popup_PremiumShop)), ("Popup_DailyReward", typeof(Popup_DailyReward)),
            ("Popup_Coupon", typeof(Popup_Coupon)), ("Popup_ChampionRank", typeof(Popup_StageChampionRank)), ("Popup_GuildDonate", typeof(Popup_GuildDonation)),
            ("Popup_GuildInfo", typeof(Popup_GuildShow)), ("Popup_GuildShop", typeof(Popup_GuildShop)), ("Popup_GuildExchangeShop", typeof(Popup_GuildExChangeShop)),
            ("Popup_GuildAttendReward", typeof(Popup_GuildAttendReward)) })
        {
            scene.onClickBtn(key);
            Assert.True(UnityEngine.Object.FindObjectOfType(popup) != null, key);
        }
        // These flags show that the squad popup opens on its view tab and that both attend-reward
        // popups open from the scene with Attend false.
        Assert.True(UnityEngine.Object.FindObjectOfType<Popup_Squad>().ViewTab);
        Assert.False(UnityEngine.Object.FindObjectOfType<Popup_AttendReward>().Attend);
        Assert.False(UnityEngine.Object.FindObjectOfType<Popup_GuildAttendReward>().Attend);
        // The Beyond button stores a time one hour ahead. The 10-second window allows for time
        // spent between the click and this check, so the result is 3600 seconds minus that elapsed
        // time.
        Assert.InRange(DelayTicks("BeyondPopupNewIcon"), TimeSpan.FromSeconds(3590).Ticks, TimeSpan.FromSeconds(3600).Ticks);
        // 21600 seconds is six hours.
        Assert.InRange(DelayTicks("SquadPopupNewIcon"), TimeSpan.FromSeconds(21590).Ticks, TimeSpan.FromSeconds(21600).Ticks);

        // These buttons open no popup. Each records the link it opened, made of the cafe id and a
        // page name.
        scene.onClickBtn("Popup_Cafe");
        Assert.Equal("cafe 28498012 home", GLink.Opened);
        scene.onClickBtn("Popup_Event");
        Assert.Equal("cafe 28498012 events", GLink.Opened);
        scene.onClickBtn("Popup_Notice");
        Assert.Equal("cafe 28498012 notices", GLink.Opened);
        // A scene name as the key loads that level instead of opening a popup.
        scene.onClickBtn("WorldMapScene");
        Assert.Equal("WorldMapScene", Application.loadedLevelName);
    }

    [Fact]
    public void SceneBaseFocusesTheTopPopupAndSceneUIJoinsTheNavigation()
    {
        TestScene scene = new GameObject("Scene").AddComponent<TestScene>();
        new GameObject("Below").AddComponent<TestPopup>();
        // Created last, so this is the top popup. The Below popup must not get focus.
        TestPopup top = new GameObject("Top").AddComponent<TestPopup>();
        scene.ShowScene();
        Assert.Equal(1, top.Entered);
        scene.ExitScene(false);
        // ExitScene(false) only deactivates the scene.
        Assert.False(scene.cachedGameObject.activeSelf);
        scene.ExitScene(true);
        Frames(1);
        // Destruction happens at the end of the frame. The reference itself is not null, so this
        // relies on UnityEngine.Object's == treating a destroyed object as null, as Unity does.
        Assert.True(scene == null);

        GameObject uiObject = new GameObject("SceneUI");
        // Kept inactive while its components are added, because World.Wake skips inactive objects.
        // SceneUI's Awake therefore waits until SetActive(true), when NaviPanel is already
        // assigned.
        uiObject.SetActive(false);
        SceneUI ui = uiObject.AddComponent<SceneUI>();
        ui.NaviPanel = uiObject.AddComponent<UIPanel>();
        uiObject.SetActive(true);
        Frames(1);
        // One below the popup manager's default depth, so the navigation panel sorts beneath
        // popups.
        Assert.Equal(SingleInstance<PopupManager>.Instance.DefaultDepth - 1, ui.NaviPanel.sortingOrder);
        Assert.Contains(ui, GlobalNavigation.SceneUIList);
        UnityEngine.Object.Destroy(uiObject);
        // Destroy takes effect in the frame's Finish step, so a frame must pass before SceneUI has
        // left the list.
        Frames(1);
        Assert.DoesNotContain(ui, GlobalNavigation.SceneUIList);
    }

    /// <summary>
    /// Cases: a level at the limit outside the tutorial gets the guide, one level above gets Equip
    /// directly, and the tutorial suppresses the guide even at level 1.
    /// </summary>
    [Theory]
    [InlineData(Popup_ItemGuide.LevelLimit, false, true)]
    [InlineData(Popup_ItemGuide.LevelLimit + 1, false, false)]
    [InlineData(1, true, false)]
    public void EquipShowsTheItemGuideFirstOncePerDayToLowLevelPlayersOutsideTheTutorial(int level, bool tutorial, bool guide)
    {
        SceneObj scene = StartScene();
        AccountManager.PlayerInfo player = MonoSingleInstance<AccountManager>.Instance.Player;
        player.No = ++playerNo;
        player.Level.Value = level;
        GameManager.Instance.IsScenarioTutorialOn = tutorial;
        try
        {
            scene.onClickBtn("Popup_Equip");
        }
        finally
        {
            // Restored in finally so a failed click does not leave the tutorial flag on for later
            // tests.
            GameManager.Instance.IsScenarioTutorialOn = false;
        }
        Popup_ItemGuide shownGuide = UnityEngine.Object.FindObjectOfType<Popup_ItemGuide>();
        Assert.Equal(guide, shownGuide != null);
        // Exactly one of the guide or Equip opens on the first click.
        Assert.Equal(!guide, UnityEngine.Object.FindObjectOfType<Popup_Equip>() != null);
        if (!guide)
            return;

        // Closing the guide opens Equip one frame later.
        UnityEngine.Object.Destroy(shownGuide.cachedGameObject);
        Frames(1);
        Popup_Equip equip = UnityEngine.Object.FindObjectOfType<Popup_Equip>();
        Assert.True(equip != null);

        UnityEngine.Object.Destroy(equip.cachedGameObject);
        Frames(1);
        // A second click the same day goes straight to Equip.
        scene.onClickBtn("Popup_Equip");
        Assert.True(UnityEngine.Object.FindObjectOfType<Popup_ItemGuide>() == null, "the guide shows once a day");
        AssertOpen<Popup_Equip>();
    }

    [Fact]
    public void AnUnknownButtonNameOpensNothing()
    {
        SceneObj scene = StartScene();
        int objects = World.Objects.Count;
        scene.onClickBtn("Popup_Unknown");
        // An unmatched key must create no object, not even an empty popup.
        Assert.Equal(objects, World.Objects.Count);
    }
}
