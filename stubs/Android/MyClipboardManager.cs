// Stand-in for the Java class com.selberix.util.MyClipboardManager: the device's clipboard.
namespace com.selberix.util
{
    public class MyClipboardManager
    {
        static string clip = "";

        public static void copyText(string text) => clip = text;

        public static string readCopyText() => clip;
    }
}
