/*
 * Requests Cultureland products under this GameObject's name and keeps the callback. The
 * ProductsResponse message on this object then passes the reply to that callback.
 */
using System;
using UnityEngine;

namespace Selberix
{
    public class PLCulturelandstore : MonoBehaviour
    {
        /// <summary>
        /// Holds only the latest callback, so a second request made before the reply replaces the
        /// first.
        /// </summary>
        private Action<string> productsCallback;

        public void setTestMode(bool isTestMode)
        {
            CulturelandPay.TestMode = isTestMode;
        }

        public void getProducts(Action<string> callback)
        {
            productsCallback = callback;
            CulturelandPay.GetProducts(gameObject.name);
        }

        void ProductsResponse(string products)
        {
            if (productsCallback != null)
            {
                productsCallback(products);
            }
        }
    }
}
