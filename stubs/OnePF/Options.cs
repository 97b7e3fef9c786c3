// Stand-in for OpenIAB's Options.
using System.Collections.Generic;

namespace OnePF
{
    public class Options
    {
        public int discoveryTimeoutMs;
        public bool checkInventory;
        public OptionsVerifyMode verifyMode;
        public Dictionary<string, string> storeKeys;
        public SearchStrategy storeSearchStrategy;
    }
}
