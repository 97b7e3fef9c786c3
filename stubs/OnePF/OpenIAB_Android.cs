// Stand-in for OpenIAB's OpenIAB_Android.
namespace OnePF
{
    public class OpenIAB_Android
    {
        public const string STORE_GOOGLE = "com.google.play";
    }
}
