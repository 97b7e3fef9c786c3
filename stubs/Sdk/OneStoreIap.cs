// Stand-in for the ONE store billing SDK: answers the product list of the Catalog the caller sets.
using System.Collections.Generic;
using com.unity3d.player;
using SimpleJSON;

public static class OneStoreIap
{
    public static readonly Dictionary<string, string> Catalog = new Dictionary<string, string>();

    public static void RequestProductInfo(string gameObjectName) =>
        UnityPlayer.UnitySendMessage(gameObjectName, "CommandResponse", ProductList(Catalog));

    // A JSON array of [product id, price] pairs.
    internal static string ProductList(Dictionary<string, string> catalog)
    {
        JSONArray list = new JSONArray();
        foreach (KeyValuePair<string, string> product in catalog)
        {
            JSONArray pair = new JSONArray();
            pair.Add(product.Key);
            pair.Add(product.Value);
            list.Add(pair);
        }
        return list.ToString();
    }
}
