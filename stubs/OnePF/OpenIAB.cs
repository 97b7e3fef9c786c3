// Stand-in for OpenIAB billing (OnePF.OpenIAB): a store on this machine that answers a frame later through the OpenIABEventManager object.
// Its products are the Catalog the caller sets; a purchase is unpaid unless a test sets Pays.
using System;
using System.Collections.Generic;
using System.Linq;
using com.unity3d.player;

namespace OnePF
{
    public static class OpenIAB
    {
        public static readonly List<SkuDetails> Catalog = new List<SkuDetails>();
        public static bool BillingSupported = true;
        public static bool Pays;
        static readonly HashSet<string> mapped = new HashSet<string>();
        static readonly List<Purchase> owned = new List<Purchase>();

        /// <summary>
        /// This stub has an empty body; the real OpenIAB turns the plugin's debug logging on or
        /// off.
        /// </summary>
        public static void enableDebugLogging(bool enabled)
        {
        }

        public static void init(Options options) =>
            Answer(BillingSupported ? "OnBillingSupported" : "OnBillingNotSupported", "Billing service unavailable on device");

        /// <summary>
        /// Ignores storeName and storeSku, which the real OpenIAB uses to map the SKU to each
        /// store's own ID.
        /// </summary>
        public static void mapSku(string sku, string storeName, string storeSku) => mapped.Add(sku);

        public static void queryInventory() => queryInventory(mapped.ToArray());

        public static void queryInventory(string[] skus) =>
            Answer("OnQueryInventorySucceeded", new Inventory(Catalog.FindAll(d => mapped.Contains(d.Sku) && skus.Contains(d.Sku))));

        public static void purchaseProduct(string sku, string payload)
        {
            if (!Pays)
            {
                Answer("OnPurchaseFailed", "unpaid");
                return;
            }
            Purchase purchase = new Purchase { Sku = sku, DeveloperPayload = payload };
            owned.Add(purchase);
            Answer("OnPurchaseSucceeded", purchase);
        }

        public static void purchaseSubscription(string sku, string payload) => purchaseProduct(sku, payload);

        public static void consumeProduct(Purchase purchase)
        {
            if (owned.Remove(purchase))
                Answer("OnConsumePurchaseSucceeded", purchase);
            else
                Answer("OnConsumePurchaseFailed", "not owned");
        }

        static void Answer(string method, object value) => UnityPlayer.UnitySendMessage("OpenIABEventManager", method, value);
    }
}
