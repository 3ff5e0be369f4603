// Stand-in for SimpleJSON (read side): JSONNode/JSONArray over System.Text.Json. A missing key or index gives an empty
// node (Value "", AsInt 0) so chains don't throw; Parse of empty text gives null, invalid text throws.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace SimpleJSON
{
	public class JSONNode
	{
		static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
		internal readonly JsonNode m_node;

		internal JSONNode(JsonNode node) { m_node = node; }

		internal static JSONNode Wrap(JsonNode node)
		{
			JsonArray arr = node as JsonArray;
			return arr != null ? new JSONArray(arr) : new JSONNode(node);
		}

		public static JSONNode Parse(string aJSON)
		{
			if (string.IsNullOrWhiteSpace(aJSON))
			{
				return null;
			}
			return Wrap(JsonNode.Parse(aJSON));
		}

		public JSONNode this[string aKey]
		{
			get
			{
				JsonObject obj = m_node as JsonObject;
				JsonNode child;
				if (obj != null && obj.TryGetPropertyValue(aKey, out child))
				{
					return Wrap(child);
				}
				return new JSONNode(null);
			}
		}

		public JSONNode this[int aIndex]
		{
			get
			{
				if (aIndex >= 0 && aIndex < Count)
				{
					JsonArray arr = m_node as JsonArray;
					return Wrap(arr != null ? arr[aIndex] : ((JsonObject)m_node).GetAt(aIndex).Value);
				}
				return new JSONNode(null);
			}
		}

		public int Count
		{
			get
			{
				if (m_node is JsonArray)
				{
					return ((JsonArray)m_node).Count;
				}
				return m_node is JsonObject ? ((JsonObject)m_node).Count : 0;
			}
		}

		// Strings as they are, numbers and true/false as their text; objects, arrays and missing nodes "".
		public string Value
		{
			get
			{
				JsonValue val = m_node as JsonValue;
				if (val == null)
				{
					return "";
				}
				string s;
				return val.TryGetValue(out s) ? s : val.ToJsonString();
			}
		}

		public int AsInt
		{
			get
			{
				double d;
				return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : 0;
			}
		}

		public float AsFloat
		{
			get
			{
				float f;
				return float.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0f;
			}
		}

		public bool AsBool
		{
			get
			{
				bool b;
				return bool.TryParse(Value, out b) ? b : !string.IsNullOrEmpty(Value);
			}
		}

		// Not an array: an empty one, so Count/loops over a missing list don't throw.
		public JSONArray AsArray
		{
			get { return this as JSONArray ?? new JSONArray(new JsonArray()); }
		}

		public IEnumerable<string> Keys
		{
			get
			{
				JsonObject obj = m_node as JsonObject;
				if (obj == null)
				{
					yield break;
				}
				foreach (KeyValuePair<string, JsonNode> kv in obj)
				{
					yield return kv.Key;
				}
			}
		}

		public override string ToString()
		{
			return m_node == null ? "" : m_node.ToJsonString(s_options);
		}

		public static implicit operator string(JSONNode d)
		{
			return d == null ? null : d.Value;
		}
	}

	public class JSONArray : JSONNode, IEnumerable<JSONNode>
	{
		internal JSONArray(JsonArray arr) : base(arr) { }

		public IEnumerator<JSONNode> GetEnumerator()
		{
			foreach (JsonNode item in (JsonArray)m_node)
			{
				yield return Wrap(item);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public static class JSON
	{
		public static JSONNode Parse(string aJSON) { return JSONNode.Parse(aJSON); }
	}
}
