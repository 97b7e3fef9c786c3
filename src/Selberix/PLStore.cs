using UnityEngine;
using OnePF;
using System.Collections.Generic;
using System;

namespace Selberix
{
    public class PLStore
    {
        const string googlePublicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
        const string ios_storeSKU = "test_item_01";
        const string android_storeSKU = "test_item_01";

        Action<bool, string> initCallback;
        Action<bool, Inventory> queryInventoryCallback;
        Action<bool, Purchase> purchaseCallback;
        Action<bool, Purchase> consumeCallback;

        public string testProductSKU = "testSKU";


        public PLStore()
        {
        }

        public void init(Action<bool,string> callback)
        {
            initCallback = callback;

            if(UnityEngine.Object.FindObjectOfType<OpenIABEventManager>() == null)
            {
                GameObject gobj = new GameObject("OpenIABEventManager");
                gobj.AddComponent<OpenIABEventManager>();
            }

            OpenIAB.enableDebugLogging(true);

            Options opts = new Options();
            opts.discoveryTimeoutMs = 10000;
            opts.checkInventory = false;
            opts.verifyMode = OptionsVerifyMode.VERIFY_SKIP;
            opts.storeKeys = new Dictionary<string, string> { { OpenIAB_Android.STORE_GOOGLE, googlePublicKey } };
            opts.storeSearchStrategy = SearchStrategy.INSTALLER_THEN_BEST_FIT;

            Debug.Log("open iab init");

            OpenIAB.init(opts);

            Debug.Log("open iab init 11111");


            this.addEvent();
        }

        public void AddMapSku(List<string> ProductList)
        {
            string store_name = null;
#if UNITY_ANDROID
            store_name = OpenIAB_Android.STORE_GOOGLE;
#else
            store_name = IOSStore.STORE_NAME;
#endif
            for (int i = 0; i < ProductList.Count; i++)
            {
                OpenIAB.mapSku(ProductList[i], store_name, ProductList[i]);    
            }
        }

        void addEvent()
        {
            OpenIABEventManager.billingSupportedEvent += this.BillingSupportedEvent;
            OpenIABEventManager.billingNotSupportedEvent += this.BillingNotSupportedEvent;
            OpenIABEventManager.queryInventorySucceededEvent += this.QueryInventorySucceededEvent;
            OpenIABEventManager.queryInventoryFailedEvent += this.QueryInventoryFailedEvent;
            OpenIABEventManager.purchaseSucceededEvent += this.PurchaseSucceededEvent;
            OpenIABEventManager.purchaseFailedEvent += this.PurchaseFailedEvent;
            OpenIABEventManager.consumePurchaseSucceededEvent += this.ConsumePurchaseSucceededEvent;
            OpenIABEventManager.consumePurchaseFailedEvent += this.ConsumePurchaseFailedEvent;
        }

        public void removeEvent()
        {
            OpenIABEventManager.billingSupportedEvent -= this.BillingSupportedEvent;
            OpenIABEventManager.billingNotSupportedEvent -= this.BillingNotSupportedEvent;
            OpenIABEventManager.queryInventorySucceededEvent -= this.QueryInventorySucceededEvent;
            OpenIABEventManager.queryInventoryFailedEvent -= this.QueryInventoryFailedEvent;
            OpenIABEventManager.purchaseSucceededEvent -= this.PurchaseSucceededEvent;
            OpenIABEventManager.purchaseFailedEvent -= this.PurchaseFailedEvent;
            OpenIABEventManager.consumePurchaseSucceededEvent -= this.ConsumePurchaseSucceededEvent;
            OpenIABEventManager.consumePurchaseFailedEvent -= this.ConsumePurchaseFailedEvent;
        }

        public void purchaseSubscription(string sku, string payload, Action<bool, Purchase> callback)
        {
            purchaseCallback = callback;
            OpenIAB.purchaseSubscription(sku, payload);
        }

        public void purchaseItem(string sku, string payload, Action<bool, Purchase> callback)
        {
            purchaseCallback = callback;

            OpenIAB.purchaseProduct(sku, payload);
        }

        public void queryInventory(Action<bool,Inventory> callback)
        {
            queryInventoryCallback = callback;
            OpenIAB.queryInventory();
        }

        public void queryInventory(string[] skus,Action<bool,Inventory> callback)
        {
            queryInventoryCallback = callback;
            OpenIAB.queryInventory(skus);
        }

        public void consumeProduct(Purchase purchase,Action<bool,Purchase> callback)
        {
            consumeCallback = callback;


            OpenIAB.consumeProduct(purchase);
        }

        void BillingSupportedEvent()
        {
            Debug.Log("billingSupportedEvent");
            if(initCallback != null)
            {
                initCallback(true,string.Empty);
            }
        }

        void BillingNotSupportedEvent(string error)
        {
            Debug.Log("billingNotSupportedEvent: " + error);
            if(initCallback != null)
            {
                initCallback(false,error);
            }
        }

        void QueryInventorySucceededEvent(Inventory inventory)
        {
            Debug.Log("queryInventorySucceededEvent: " + inventory);
            if(queryInventoryCallback != null)
            {
                queryInventoryCallback(true,inventory);
            }
        }

        void QueryInventoryFailedEvent(string error)
        {
            Debug.Log("queryInventoryFailedEvent: " + error);
            if(queryInventoryCallback != null)
            {
                queryInventoryCallback(false, null);
            }
        }

        void PurchaseSucceededEvent(Purchase purchase)
        {
            Debug.Log("purchaseSucceededEvent: " + purchase);
            if(purchaseCallback != null)
            {
                purchaseCallback(true, purchase);
            }
        }

        void PurchaseFailedEvent(int errorCode, string errorMessage)
        {
            Debug.Log("purchaseFailedEvent: " + errorMessage);
            if(purchaseCallback != null)
            {
                purchaseCallback(false, null);
            }
        }

        void ConsumePurchaseSucceededEvent(Purchase purchase)
        {
            Debug.Log("consumePurchaseSucceededEvent: " + purchase);
            if(consumeCallback != null)
            {
                consumeCallback(true, purchase);
            }

        }

        void ConsumePurchaseFailedEvent(string error)
        {
            Debug.Log("consumePurchaseFailedEvent: " + error);
            if(consumeCallback != null)
            {
                consumeCallback(false, null);
            }
        }
    }
}
