// Stand-in for the Cultureland billing SDK: answers the product list of the Catalog the caller sets.
using System.Collections.Generic;
using com.unity3d.player;

public static class CulturelandPay
{
    public static readonly Dictionary<string, string> Catalog = new Dictionary<string, string>();
    public static bool TestMode;

    public static void GetProducts(string gameObjectName) =>
        UnityPlayer.UnitySendMessage(gameObjectName, "ProductsResponse", OneStoreIap.ProductList(Catalog));
}
