/*
 * Converts between JSON text and JSONObject wrappers, and between flat XML and dictionaries or
 * objects. The JSON methods read or build the System.Text.Json node that a JSONObject holds. Nodes
 * are cloned whenever they move into or out of an array, so every JSONObject keeps a node that has
 * no parent.
 */
namespace com.jalneza.selnero.common
{
	using System.Collections.Generic;
    using System.Text.Json.Nodes;
    using System.Xml.Linq;
    using mjProtocolclient.selnero.common;
	public class JSONService
	{
		
		public JSONService()
		{
			InitBlock();
		}
        private void InitBlock()
        {
        }
		
		/// <summary>
		/// The objects as a JSON array.
		/// </summary>
		public static System.String JSONListToString(List<JSONObject> jsonList)
		{
            return JSONListToString(jsonList, jsonList.Count);
        }
		
		/// <summary>
		/// The first num objects as a JSON array.
		/// </summary>
		public static System.String JSONListToString(List<JSONObject> jsonList, int num)
		{
            JsonArray array = new JsonArray();
            // num is clamped to the list size: a list of 3 with num 5 writes all three items, and
            // num 0 or less writes [].
            for (int i = 0; i < num && i < jsonList.Count; i++)
            {
                // A JsonNode can have only one parent, so a clone is added to the array and the
                // wrapped object is left untouched.
                array.Add(jsonList[i].node.DeepClone());
            }
            return array.ToJsonString();
		}
		
		/// <summary>
		/// The objects of a JSON array.
		/// </summary>
		public static List<JSONObject> stringToJSONList(System.String jsonListString)
		{
            List<JSONObject> list = new List<JSONObject>();
            foreach (JsonNode item in JsonNode.Parse(jsonListString).AsArray())
            {
                // Cloning detaches each element from the parsed array. An element that is not a
                // JSON object makes AsObject throw.
                list.Add(new JSONObject(item.DeepClone().AsObject()));
            }
            return list;
        }
		
		/// <summary>
		/// Puts the value under key as the object's last member (an old one of that name goes).
		/// </summary>
		public static void  putLast(JSONObject json, System.String key, System.String value)
		{
            // Removing first moves an existing key to the end and keeps Add from throwing on a
            // duplicate key.
            json.node.Remove(key);
            json.node.Add(key, value);
		}
		
		/// <summary>
		/// The value under key as text, or "" when there is none.
		/// </summary>
		public static System.String getJSONValueByKey(JSONObject json, System.String key)
		{
            JsonNode value;
            if (!json.node.TryGetPropertyValue(key, out value) || value == null)
            {
                return "";
            }
            // String values come back without quotes and all others as JSON text: {"n":5} gives
            // "5", and {"o":{"a":1}} gives {"a":1}. A JSON null also gives "".
            return value.GetValueKind() == System.Text.Json.JsonValueKind.String ? value.GetValue<string>() : value.ToJsonString();
		}
		
		public static JSONObject stringToJSONObject(System.String json)
		{
            // Throws when the text is not a JSON object.
            return new JSONObject(JsonNode.Parse(json).AsObject());
        }
		
		/// <summary>
		/// 解析xml中的标签
		/// </summary>
		/// <param name="xmlDoc">
		/// xml串
		/// </param>
		/// <returns>
		/// 键值对，HashMap<标签名，值>
		/// </returns>
		public static Dictionary<string, string> xmlElements(System.String xmlDoc)
		{
            Dictionary<string, string> elements = new Dictionary<string, string>();
            // Only direct children of the root are read, and a repeated name keeps its last value.
            // Value joins all nested text, so <b><c>2</c></b> gives b = "2".
            foreach (XElement e in XDocument.Parse(xmlDoc).Root.Elements())
            {
                elements[e.Name.LocalName] = e.Value;
            }
            return elements;
        }

        /// <summary>
        /// 将对象编码转化为XML字符串
        /// </summary>
        /// <param name="ob"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        /// <remarks>
        /// An &lt;xml&gt; element holding one element per entry of map, or, without a map, per
        /// public property of ob that has a value.
        /// </remarks>
        public static string ObjectToXmlStr(object ob, Dictionary<string, object> map)
        {
            XElement root = new XElement("xml");
            if (map != null)
            {
                foreach (KeyValuePair<string, object> entry in map)
                {
                    root.Add(new XElement(entry.Key, entry.Value));
                }
            }
            else if (ob != null)
            {
                foreach (System.Reflection.PropertyInfo property in ob.GetType().GetProperties())
                {
                    // Write-only properties and indexers are skipped, and null values produce no
                    // element.
                    object value = property.CanRead && property.GetIndexParameters().Length == 0 ? property.GetValue(ob) : null;
                    if (value != null)
                        root.Add(new XElement(property.Name, value));
                }
            }
            // The output is unformatted, on one line; with neither map nor ob the result is an
            // empty <xml /> element.
            return root.ToString(SaveOptions.DisableFormatting);
        }
    }
}
