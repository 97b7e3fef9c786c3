// Stand-in for OpenIAB's OpenIABEventManager: turns the store's messages into its eight events.
using System;
using UnityEngine;

namespace OnePF
{
    public class OpenIABEventManager : MonoBehaviour
    {
        public static event Action billingSupportedEvent;
        public static event Action<string> billingNotSupportedEvent;
        public static event Action<Inventory> queryInventorySucceededEvent;
        public static event Action<string> queryInventoryFailedEvent;
        public static event Action<Purchase> purchaseSucceededEvent;
        public static event Action<int, string> purchaseFailedEvent;
        public static event Action<Purchase> consumePurchaseSucceededEvent;
        public static event Action<string> consumePurchaseFailedEvent;

        void OnBillingSupported() => billingSupportedEvent?.Invoke();

        void OnBillingNotSupported(string error) => billingNotSupportedEvent?.Invoke(error);

        void OnQueryInventorySucceeded(Inventory inventory) => queryInventorySucceededEvent?.Invoke(inventory);

        void OnPurchaseSucceeded(Purchase purchase) => purchaseSucceededEvent?.Invoke(purchase);

        /// <summary>
        /// The code is fixed at -1 here; the real manager reads it from the store's message.
        /// </summary>
        void OnPurchaseFailed(string error) => purchaseFailedEvent?.Invoke(-1, error);

        void OnConsumePurchaseSucceeded(Purchase purchase) => consumePurchaseSucceededEvent?.Invoke(purchase);

        void OnConsumePurchaseFailed(string error) => consumePurchaseFailedEvent?.Invoke(error);
    }
}
