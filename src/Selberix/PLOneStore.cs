/*
 * commandRequest keeps the callback and, only for request_product_info, asks ONE store for product
 * info addressed to this GameObject's name. The CommandResponse message then passes the reply to
 * the kept callback, and a later request replaces that callback.
 */
using System;
using UnityEngine;

namespace Selberix
{
    public class PLOneStore : MonoBehaviour
    {
        public const string Command_request_product_info = "request_product_info";

        private Action<string> commandCallback;

        public void commandRequest(string param, string command, Action<string> callback, int requestCode)
        {
            commandCallback = callback;

            if (command == Command_request_product_info)
            {
                OneStoreIap.RequestProductInfo(gameObject.name);
            }
        }

        void CommandResponse(string result)
        {
            if (commandCallback != null)
            {
                commandCallback(result);
            }
        }
    }
}
