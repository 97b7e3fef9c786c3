/*
 * Passes init's callbacks and auth response straight to FB.Init, and activateApp calls
 * FB.ActivateApp to log an app activation.
 */
using System;
using Facebook.Unity;

namespace Selberix
{
    public class PLFacebook
    {
        public void init(Action onInitComplete, Action<bool> onHideUnity, string authResponse)
        {
            FB.Init(onInitComplete, onHideUnity, authResponse);
        }

        public void activateApp()
        {
            FB.ActivateApp();
        }
    }
}
