/*
 * Keeps one shared, lazily created instance of each platform, store, analytics, Facebook, Naver
 * Cafe and web view wrapper, and runs the startup sequence for them. Init starts the platform and
 * analytics session, asks the configured One Store or Cultureland store for prices that go into
 * ClientDataManager, then starts Facebook with InitComplete as its completion, which hands control
 * to the caller's callback. InitInAppProduct is a separate step for Google and App Store builds:
 * it registers SKUs, starts billing and turns the returned inventory into two JSON price lists.
 * Wrappers that are MonoBehaviours are put on new GameObjects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using Selberix;

public class PLServiceManager
{
    /// <summary>
    /// Set as soon as the first Init has issued its startup calls, so later Init calls skip
    /// straight to InitComplete.
    /// </summary>
    private static bool IsInit = false;
    private static bool IsProductInit;
    /// <summary>
    /// Holds the caller's callback until InitComplete runs it, then is cleared so it fires at most
    /// once per Init call.
    /// </summary>
    private static Action _InitCallback;

    private static PLGamePlatform gamePlatformInstance;
    public static PLGamePlatform GamePlatformInstance
    {
        get
        {
            // Unity's overloaded == also treats a destroyed component as null, so a fresh
            // GameObject is made if the old one was destroyed.
            if (gamePlatformInstance == null)
            {
                gamePlatformInstance = new GameObject("PLGamePlatform").AddComponent<PLGamePlatform>();
            }
            return gamePlatformInstance;
        }
    }

    private static PLFacebook facebookInstance;
    public static PLFacebook FacebookInstance
    {
        get
        {
            if (facebookInstance == null)
            {
                facebookInstance = new PLFacebook();
            }
            return facebookInstance;
        }
    }

    private static PLNaverCafe naverCafeInstance;
    public static PLNaverCafe NaverCafeInstance
    {
        get
        {
            if (naverCafeInstance == null)
            {
                naverCafeInstance = new PLNaverCafe();
            }
            return naverCafeInstance;
        }
    }

    private static PLStore storeInstance;
    public static PLStore StoreInstance
    {
        get {
            if(storeInstance == null)
            {
                storeInstance = new PLStore();
            }
            return storeInstance;
        }
    }

    private static PLCulturelandstore culturelandInstance;
    public static PLCulturelandstore CulturelandInstance
    {
        get
        {
            if (culturelandInstance == null)
            {
                GameObject gobj = new GameObject("PLCulturelandstore");
                culturelandInstance = gobj.AddComponent<PLCulturelandstore>();
            }
            return culturelandInstance;
        }
    }

    private static PLOneStore oneStoreInstance;
    public static PLOneStore OneStoreInstance
    {
        get
        {
            if (oneStoreInstance == null)
            {
                GameObject gobj = new GameObject("OneStoreIapManager");
                oneStoreInstance = gobj.AddComponent<PLOneStore>();
            }
            return oneStoreInstance;
        }
    }

    /// <summary>
    /// The callback is stored before the IsInit check, so both the first call and any repeat call
    /// reach it through InitComplete.
    /// </summary>
    public static void Init(Action ResponseCallback)
    {
        _InitCallback = ResponseCallback;

        if (IsInit)
        {
            InitComplete();
        }
        else
        {
            // Reading the property is enough to create the Naver Cafe wrapper during startup.
            PLNaverCafe adapter = PLServiceManager.NaverCafeInstance;
            PLServiceManager.GamePlatformInstance.init(false);
            PLAdbrix plAdbrix = AdbrixInstance;
            plAdbrix.init();
            plAdbrix.startSession();

            // Google and App Store prices are loaded later by InitInAppProduct; only One Store and
            // Cultureland fetch prices here.
            switch(GameManager.Instance.GameStore)
            {
                case GameManager.ENUM_STORE_PLATFORM.GOOGLE_STORE:
                case GameManager.ENUM_STORE_PLATFORM.APP_STORE:
                    break;

                case GameManager.ENUM_STORE_PLATFORM.ONE_STORE:
                    PLOneStore plOnestore = OneStoreInstance;
                    // Product info comes back through setPayPriceString, the same sink
                    // InitInAppProduct fills with the price-string list.
                    plOnestore.commandRequest("", PLOneStore.Command_request_product_info, ClientDataManager.Instance.setPayPriceString, 0);
                    break;

                case GameManager.ENUM_STORE_PLATFORM.CULTURELAND_STORE:
                    PLCulturelandstore plCulture = CulturelandInstance;
                    plCulture.setTestMode(false);
                    // Cultureland prices are routed to setPayPrice, the sink InitInAppProduct
                    // fills with the per-SKU value list.
                    plCulture.getProducts(ClientDataManager.Instance.setPayPrice);
                    break;

                default:
                    break;
            }


            // InitComplete is passed as Facebook's completion callback, so the caller's callback
            // runs only after Facebook init reports back.
            FacebookInstance.init(InitComplete, null, null);
            IsInit = true;
        }
    }

    private static void InitComplete()
    {
        // Runs on both first and repeat Init calls, before the caller's callback.
        FacebookInstance.activateApp();

        if (_InitCallback != null)
        {
            _InitCallback();
            _InitCallback = null;
        }
    }

    private static PLAdbrix adbrixInstance;
    public static PLAdbrix AdbrixInstance
    {
        get
        {
            if (adbrixInstance == null)
            {
                adbrixInstance = new PLAdbrix();
            }
            return adbrixInstance;
        }
    }



    private static PLWebViewPlugin webView;
    public static PLWebViewPlugin WebView
    {
        get
        {
            // CloseWebView destroys this GameObject, so the next access after a close builds a new
            // plugin object.
            if (webView == null)
            {
                webView = new GameObject("WebViewObject").AddComponent<PLWebViewPlugin>();
            }
            return webView;
        }
    }


    /// <summary>
    /// Only Google and App Store builds do anything here; every other store value falls through the
    /// switch without work.
    /// </summary>
    public static void InitInAppProduct()
    {
        // IsProductInit is set only when billing reports success, so a failed attempt can be
        // retried by calling again.
        if (IsProductInit)
        {
            return;
        }

        GameManager.ENUM_STORE_PLATFORM storeType = GameManager.Instance.GameStore;
        switch(storeType)
        {
            case GameManager.ENUM_STORE_PLATFORM.GOOGLE_STORE:
            case GameManager.ENUM_STORE_PLATFORM.APP_STORE:
                // The same key list is used to map SKUs to the store and, after init, to query
                // their details.
                List<string> KeyList = ClientDataManager.Instance.getPaymentKeyList();
                PLServiceManager.StoreInstance.AddMapSku(KeyList);
                PLServiceManager.StoreInstance.init((success, message) =>
                {
                    if (success)
                    {

                        IsProductInit = true;
                        Debug.Log("InAppBilling Init Success");

                        Debug.Log(message);
                        PLServiceManager.StoreInstance.queryInventory(KeyList.ToArray(), (querySuccess, inventory) =>
                        {
                            // A failed query is reported with a null inventory, so this return
                            // covers failures; querySuccess itself is not checked.
                            if (inventory == null)
                            {
                                return;
                            }

                            List<OnePF.SkuDetails> detail_list = inventory.GetAllAvailableSkus();
                            SimpleJSON.JSONArray dataJSONArray = new SimpleJSON.JSONArray();
                            SimpleJSON.JSONArray dataJSONArray2 = new SimpleJSON.JSONArray();

                            // Each SKU yields one [sku, value] entry in dataJSONArray and one
                            // [sku, price] entry in dataJSONArray2, the second using the store's
                            // Price string.
                            for (int i = 0; i < detail_list.Count; i++)
                            {
                                SimpleJSON.JSONArray shop_array = new SimpleJSON.JSONArray();
                                SimpleJSON.JSONArray shop_array2 = new SimpleJSON.JSONArray();

                                shop_array.Add(new SimpleJSON.JSONData(detail_list[i].Sku));

                                shop_array2.Add(new SimpleJSON.JSONData(detail_list[i].Sku));
                                shop_array2.Add(new SimpleJSON.JSONData(detail_list[i].Price));

                                // Three SKUs get fixed values instead of the store's PriceValue;
                                // for example "cash_pack_5" becomes ["cash_pack_5", "50000"],
                                // while any other SKU gets its PriceValue.
                                switch (detail_list[i].Sku)
                                {
				    case "cash_pack_4":
					shop_array.Add("33000");
					break;
				    case "cash_pack_5":
					shop_array.Add("50000");
					break;
				    case "cash_pack_6":
					shop_array.Add("90000");
				        break;
                                    default:
					shop_array.Add(new SimpleJSON.JSONData(detail_list[i].PriceValue));
					break;
				}

                                dataJSONArray2.Add(shop_array2);
                                dataJSONArray.Add(shop_array);
                            }




                             // Both lists are handed over only after the whole inventory has been
                             // converted.
                             ClientDataManager.Instance.setPayPrice(dataJSONArray.ToString());     //원가격 정보 (상대값)
                             ClientDataManager.Instance.setPayPriceString(dataJSONArray2.ToString()); //문자열 포함 (구글 가격)
                        });
                    }
                    else
                    {
                        Debug.Log("InAppBilling Init Fail");
                        Debug.Log(message);
                    }
                });
                break;
        }
    }
}
