// Stand-in for SimpleJSON's JSONNode, over System.Text.Json: ToString gives JSON text.
using System.Text.Json.Nodes;

namespace SimpleJSON
{
    public class JSONNode
    {
        internal JsonNode node;

        public static implicit operator JSONNode(string value) => new JSONData(value);

        public override string ToString() => node.ToJsonString();
    }
}
