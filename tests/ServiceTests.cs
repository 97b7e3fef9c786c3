/*
 * Checks the service manager's start-up against the platform SDK counters and flags. Each case
 * clears the private IsInit flag through reflection so Init runs again, and sets the build's store
 * only for that call. Counters are read before Init, because they are static and keep counting
 * across tests.
 */
using System.Reflection;
using Facebook.Unity;
using UnityEngine;
using Xunit;

public class ServiceTests : EngineTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this count starts at zero in every case.
    /// </summary>
    int callbacks;

    // Each case starts from a game whose services have not started yet.
    static void Init(GameManager.ENUM_STORE_PLATFORM store, System.Action callback)
    {
        // Clearing this flag makes the next Init do its full start-up again.
        typeof(PLServiceManager).GetField("IsInit", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        GameManager.Instance.GameStore = store;
        try
        {
            PLServiceManager.Init(callback);
        }
        finally
        {
            // Put back in finally, so a throwing Init does not leave another store selected for
            // later tests.
            GameManager.Instance.GameStore = GameManager.ENUM_STORE_PLATFORM.GOOGLE_STORE;
        }
    }

    [Fact]
    public void InitStartsThePlatformServicesThenCallsBack()
    {
        int sessions = Adbrix.Sessions, activations = FB.ActivateAppCount;
        PlayGamesPlatform.SignedIn = FB.IsInitialized = false;
        Init(GameManager.ENUM_STORE_PLATFORM.GOOGLE_STORE, () => callbacks++);

        Assert.Equal(28498012, GLink.CafeId);
        Assert.True(PlayGamesPlatform.SignedIn);
        Assert.Equal(sessions + 1, Adbrix.Sessions);
        Assert.True(FB.IsInitialized);
        Assert.Equal(activations + 1, FB.ActivateAppCount);
        Assert.Equal(1, callbacks);
    }

    [Fact]
    public void InitAsksTheBuildsStoreForItsPricesAndRunsOnce()
    {
        OneStoreIap.Catalog["cash_pack_1"] = "1100";
        Init(GameManager.ENUM_STORE_PLATFORM.ONE_STORE, null);
        // The store's price answer comes on a later frame, so a frame passes before checking.
        Frames(1);
        // The ONE_STORE path fills PayPriceString, while the CULTURELAND_STORE path below fills
        // PayPrice.
        Assert.Equal("[[\"cash_pack_1\",\"1100\"]]", ClientDataManager.Instance.PayPriceString);

        CulturelandPay.Catalog["cash_pack_2"] = "3300";
        CulturelandPay.TestMode = true;
        Init(GameManager.ENUM_STORE_PLATFORM.CULTURELAND_STORE, null);
        Frames(1);
        // Init switches CulturelandPay test mode off.
        Assert.False(CulturelandPay.TestMode);
        Assert.Equal("[[\"cash_pack_2\",\"3300\"]]", ClientDataManager.Instance.PayPrice);

        int sessions = Adbrix.Sessions, activations = FB.ActivateAppCount;
        // IsInit is not cleared here: the session is not counted again, yet the Facebook app
        // activation is counted again and the callback still runs once.
        PLServiceManager.Init(() => callbacks++);
        Assert.Equal(sessions, Adbrix.Sessions);
        Assert.Equal(activations + 1, FB.ActivateAppCount);
        Assert.Equal(1, callbacks);
    }
}
