// Stand-in for SimpleJSON's JSONData: a string value.
using System.Text.Json.Nodes;

namespace SimpleJSON
{
    public class JSONData : JSONNode
    {
        public JSONData(string value) => node = JsonValue.Create(value);
    }
}
