// Stand-in for SimpleJSON's JSONArray.
using System.Text.Json.Nodes;

namespace SimpleJSON
{
    public class JSONArray : JSONNode
    {
        public JSONArray() => node = new JsonArray();

        public void Add(JSONNode item) => ((JsonArray)node).Add(item.node);
    }
}
