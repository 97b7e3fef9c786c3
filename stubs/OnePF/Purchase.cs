// Stand-in for OpenIAB's Purchase.
namespace OnePF
{
    public class Purchase
    {
        public string Sku { get; set; }
        public string DeveloperPayload { get; set; }
    }
}
