// Stand-in for OpenIAB's SkuDetails.
namespace OnePF
{
    public class SkuDetails
    {
        public string Sku { get; set; }
        public string Price { get; set; }
        public string PriceValue { get; set; }
    }
}
