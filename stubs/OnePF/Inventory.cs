// Stand-in for OpenIAB's Inventory.
using System.Collections.Generic;

namespace OnePF
{
    public class Inventory
    {
        readonly List<SkuDetails> details;

        public Inventory(List<SkuDetails> details) => this.details = details;

        public List<SkuDetails> GetAllAvailableSkus() => details;
    }
}
