/*
 * Exercises the web view plugin the service manager hands out and the clipboard helpers.
 * startWebView puts a WebViewObject on the plugin's object. urlLoading passes a "1" or "0" flag to
 * the can-go-back callback. CloseWebView destroys the plugin at the frame's end, and the service
 * manager then returns a new one.
 */
using Selberix;
using UnityEngine;
using Xunit;

public class WebViewTests : EngineTest
{
    [Fact]
    public void WebViewShowsThePageAndGoesBack()
    {
        PLWebViewPlugin plugin = PLServiceManager.WebView;
        plugin.startWebView("https://example.com/notice");
        // The view takes its URL, margins and visibility during the frame.
        Frames(1);

        WebViewObject view = plugin.gameObject.GetComponent<WebViewObject>();
        Assert.Equal("https://example.com/notice", view.Url);
        Assert.Equal(new[] { 0, 0, 0, 0 }, view.Margins);
        Assert.True(view.Visible);
        view.LoadURL("https://example.com/notice/2");
        // GoBack returns to the page loaded before the current one.
        plugin.GoBack();
        Assert.Equal("https://example.com/notice", view.Url);
    }

    [Fact]
    public void ClipboardKeepsTheLastCopiedText()
    {
        PLUtil.copyText("first");
        Assert.Equal("first", PLUtil.readCopyText());
        PLUtil.copyText("second");
        // A second copy replaces the first.
        Assert.Equal("second", PLUtil.readCopyText());
    }

    [Fact]
    public void UrlLoadingTellsWhetherItCanGoBackAndCloseMakesANewWebViewNext()
    {
        bool? canGoBack = null;
        bool closed = false;
        PLWebViewPlugin plugin = PLServiceManager.WebView;
        plugin.startWebView("https://example.com", (value) => canGoBack = value);
        // The page's flag comes as text: "1" means it can go back and "0" means it cannot.
        plugin.urlLoading("1");
        Assert.True(canGoBack);
        plugin.urlLoading("0");
        Assert.False(canGoBack);

        plugin.closeCallback = () => closed = true;
        plugin.CloseWebView();
        Frames(1);
        Assert.True(closed);
        // The plugin is destroyed, so UnityEngine.Object's == treats it as null while the
        // reference still exists.
        Assert.True(plugin == null);
        // After the close, the service manager makes a new plugin instead of returning the
        // destroyed one.
        Assert.NotSame(plugin, PLServiceManager.WebView);
    }
}
