namespace com.jalneza.selnero.common
{
	using System.Collections.Generic;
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
		
		public static System.String JSONListToString(List<JSONObject> jsonList)
		{
            return "";
        }
		
		public static System.String JSONListToString(List<JSONObject> jsonList, int num)
		{
            return "";
		}
		
		public static List<JSONObject> stringToJSONList(System.String jsonListString)
		{
            return null;
        }
		
		public static void  putLast(JSONObject json, System.String key, System.String value_Renamed)
		{
		}
		
		public static System.String getJSONValueByKey(JSONObject json, System.String key)
		{
            return "";
		}
		
		public static JSONObject stringToJSONObject(System.String json)
		{
            return null;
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
		public static System.Collections.Generic.Dictionary<string, string> xmlElements(System.String xmlDoc)
		{
            return null;
        }

        /// <summary>
        /// 将对象编码转化为XML字符串
        /// </summary>
        /// <param name="ob"></param>
        /// <param name="map"></param>
        /// <returns></returns>
        public static string ObjectToXmlStr(object ob, Dictionary<string, object> map)
        {
            return "";
        }
    }
}
