/*
 * Exercises the store wrapper and the in-app product set-up against a catalog of six cash packs.
 * The static constructor loads the database and fills the catalog once for the class.
 * InitInAppProduct clears the private IsProductInit flag and both price lists before each run.
 * Answer turns a callback API into a value read after one frame. Tests that start a store remove
 * its events at the end.
 */
using System.Collections.Generic;
using System.Reflection;
using OnePF;
using Selberix;
using Xunit;

public class StoreTests : EngineTest
{
    /// <summary>
    /// Runs once for the class, so the catalog entries are added once and not again for every test.
    /// Each pack i gets the SKU cash_pack_i and the price "KRW " plus its number, for example
    /// cash_pack_3 and "KRW 11000".
    /// </summary>
    static StoreTests()
    {
        DBManager.Instance.UpdateDB();
        string[] prices = { "1200", "5900", "11000", "29000", "49000", "88000" };
        for (int i = 0; i < prices.Length; i++)
            OpenIAB.Catalog.Add(new SkuDetails { Sku = "cash_pack_" + (i + 1), Price = "KRW " + prices[i], PriceValue = prices[i] });
    }

    static void InitInAppProduct()
    {
        typeof(PLServiceManager).GetField("IsProductInit", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        ClientDataManager.Instance.setPayPrice(null);
        ClientDataManager.Instance.setPayPriceString(null);
        PLServiceManager.InitInAppProduct();
        // Two frames let the store's answers arrive and be handled.
        Frames(2);
    }

    /// <summary>
    /// Stays (false, null) if the callback has not run within one frame.
    /// </summary>
    static (bool, Purchase) Answer(System.Action<System.Action<bool, Purchase>> call)
    {
        (bool, Purchase) answer = default;
        call((ok, purchase) => answer = (ok, purchase));
        Frames(1);
        return answer;
    }

    [Fact]
    public void InitInAppProductHandsTheShopBothPriceLists()
    {
        InitInAppProduct();
        // Detaches the store's events so later tests do not receive answers from this store.
        PLServiceManager.StoreInstance.removeEvent();

        // Packs 4 to 6 show 33000, 50000 and 90000 here, not the catalog's 29000, 49000 and 88000,
        // so PayPrice is not copied from the store's PriceValue. PayPriceString does carry the
        // store's "KRW" text.
        Assert.Equal("[[\"cash_pack_1\",\"1200\"],[\"cash_pack_2\",\"5900\"],[\"cash_pack_3\",\"11000\"],[\"cash_pack_4\",\"33000\"],[\"cash_pack_5\",\"50000\"],[\"cash_pack_6\",\"90000\"]]",
            ClientDataManager.Instance.PayPrice);
        Assert.StartsWith("[[\"cash_pack_1\",\"KRW 1200\"],[\"cash_pack_2\",\"KRW 5900\"]", ClientDataManager.Instance.PayPriceString);
    }

    [Fact]
    public void InitInAppProductRunsOnceAfterSuccessAndAgainAfterFailure()
    {
        // Without billing support the set-up fails and no price list is stored.
        OpenIAB.BillingSupported = false;
        try
        {
            InitInAppProduct();
        }
        finally
        {
            OpenIAB.BillingSupported = true;
        }
        Assert.Null(ClientDataManager.Instance.PayPrice);

        // The flag is not cleared here. The run still happens, because a failed run left
        // IsProductInit unset.
        PLServiceManager.InitInAppProduct();
        Frames(2);
        Assert.NotNull(ClientDataManager.Instance.PayPrice);

        ClientDataManager.Instance.setPayPrice(null);
        // After a success, a further call does nothing, so the cleared list stays null.
        PLServiceManager.InitInAppProduct();
        Frames(2);
        Assert.Null(ClientDataManager.Instance.PayPrice);
        PLServiceManager.StoreInstance.removeEvent();
        PLServiceManager.StoreInstance.removeEvent();
    }

    [Fact]
    public void PurchasesAreUnpaidUntilTheStorePaysAndAreConsumedOnce()
    {
        PLStore store = new PLStore();
        store.init((ok, error) => { });
        try
        {
            // While OpenIAB.Pays is false, both item and subscription purchases answer (false,
            // null).
            Assert.Equal((false, null), Answer((callback) => store.purchaseItem("cash_pack_1", "", callback)));
            Assert.Equal((false, null), Answer((callback) => store.purchaseSubscription("cash_pack_2", "", callback)));
            OpenIAB.Pays = true;
            (bool paid, Purchase purchase) = Answer((callback) => store.purchaseItem("cash_pack_1", "", callback));
            Assert.True(paid);
            Assert.Equal("cash_pack_1", purchase.Sku);
            Assert.True(Answer((callback) => store.purchaseSubscription("cash_pack_2", "", callback)).Item1);

            // The first consume returns the same purchase. The second fails because it was already
            // consumed.
            Assert.Equal((true, purchase), Answer((callback) => store.consumeProduct(purchase, callback)));
            Assert.Equal((false, null), Answer((callback) => store.consumeProduct(purchase, callback)));
        }
        finally
        {
            // Reset in finally so a failing assertion does not leave later tests paying or with
            // this store's events attached.
            OpenIAB.Pays = false;
            store.removeEvent();
        }
    }

    [Fact]
    public void QueryInventoryAnswersTheMappedProductsUntilTheEventsAreRemoved()
    {
        PLStore store = new PLStore();
        store.AddMapSku(new List<string> { "cash_pack_1", "cash_pack_2" });
        store.init((ok, error) => { });
        Inventory inventory = null;
        // Only SKUs given to AddMapSku are answered: cash_pack_3 was never mapped, so the answer
        // holds cash_pack_2 alone.
        store.queryInventory(new[] { "cash_pack_2", "cash_pack_3" }, (ok, answer) => inventory = answer);
        Frames(2);
        Assert.Equal(new[] { "cash_pack_2" }, inventory.GetAllAvailableSkus().ConvertAll((d) => d.Sku));
        // Without a SKU list, every mapped product is queried.
        store.queryInventory((ok, answer) => inventory = answer);
        Frames(1);
        List<string> skus = inventory.GetAllAvailableSkus().ConvertAll((d) => d.Sku);
        Assert.Contains("cash_pack_1", skus);
        Assert.Contains("cash_pack_2", skus);

        store.removeEvent();
        inventory = null;
        store.queryInventory((ok, answer) => inventory = answer);
        Frames(1);
        // After removeEvent the callback never runs, so inventory stays null.
        Assert.Null(inventory);
    }
}
