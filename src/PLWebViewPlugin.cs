/*
 * Opens an Android activity that shows a web page, then puts a WebViewObject on this GameObject
 * with the same margins and URL. startWebView stores the URL and starts the native activity;
 * runActivityComplete builds the view from that state, so it has to run afterwards. urlLoading
 * converts a flag string into a bool for canGoBackCallback, and CloseWebView destroys the object
 * and notifies closeCallback.
 */
using UnityEngine;
using System;

public class PLWebViewPlugin : MonoBehaviour
{
    /// <summary>
    /// Stored in the order left, top, right, bottom, and read in that order by both startWebView
    /// and runActivityComplete.
    /// </summary>
    private int[] margins = new int[4];

    private AndroidJavaObject currentActivity;
    private WebViewObject _webViewObject;
    private static Action<string> urlLoadingCallback;


    public Action<bool> canGoBackCallback;
    public Action closeCallback;

    private string _url = string.Empty;

    public PLWebViewPlugin()
    {
    }

    public void setMargin(int margin)
    {
        setMargin(margin,margin,margin,margin);
    }

    public void setMargin(int left,int top,int right,int bottom)
    {
        margins[0] = left;
        margins[1] = top;
        margins[2] = right;
        margins[3] = bottom;
    }

    public void startWebView(string url, Action<bool> canGoBack = null)
    {
        if (canGoBack != null)
        {
            // A null argument keeps any callback set earlier instead of clearing it.
            this.canGoBackCallback = canGoBack;
        }

        _url = url;

        using AndroidJavaClass detailClass = new AndroidJavaClass("com.selberix.webview.WebPlugin");
        // Margins cross to Java as strings; setMargin(10) sends "10" four times.
        detailClass.CallStatic("loadActivity", url, margins[0].ToString(), margins[1].ToString(), margins[2].ToString(), margins[3].ToString());
    }
    
    public void runActivityComplete()
    {
        Debug.Log("runActivityComplete");

        // Uses _url from the last startWebView call, and GoBack needs the _webViewObject assigned
        // at the end of this method.
        WebViewObject webViewObject = gameObject.AddComponent<WebViewObject>();
        webViewObject.Init((msg) =>
        {
        },false);
        webViewObject.SetMargins(margins[0], margins[1], margins[2], margins[3]);
        webViewObject.SetVisibility(true);
        webViewObject.LoadURL(_url);

        // Outside Android, the page gets a window.Unity.call helper that sends a message by
        // briefly adding an iframe whose src is 'unity:' plus the message.
        if (Application.platform != RuntimePlatform.Android)
        {
            // url change callback
            webViewObject.EvaluateJS(
                                     "window.addEventListener('load', function() {"+
                                     "\twindow.Unity = {" +
                                     "\t\tcall:function(msg) {" +
                                     "\t\t\tvar iframe = document.createElement('IFRAME');" +
                                     "\t\t\tiframe.setAttribute('src', 'unity:' + msg);" +
                                     "\t\t\tdocument.documentElement.appendChild(iframe);" +
                                     "\t\t\tiframe.parentNode.removeChild(iframe);" +
                                     "\t\t\tiframe = null;" +
                                     "\t\t}" +
                                     "\t}}, false);");
        }


        _webViewObject = webViewObject;
    }

    public void GoBack()
    {
        _webViewObject.GoBack();
    }

    public void CloseWebView()
    {
        // Destroy takes effect at the end of the frame, so closeCallback still runs on this live
        // object.
        UnityEngine.Object.Destroy(gameObject);
        
        if(closeCallback != null)
        {
            closeCallback();
        }
    }

    public void urlLoading(string canGoBackFlag)
    {
        // Only the exact string "1" counts as true; "0" or any other value reports false.
        bool canGoBack = canGoBackFlag.CompareTo("1") == 0;
        if(canGoBackCallback != null)
        {
            canGoBackCallback(canGoBack);
        }
    }
}
