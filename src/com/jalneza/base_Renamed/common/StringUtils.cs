using System;
namespace com.jalneza.base_Renamed.common
{
	public class StringUtils
	{
		/// <summary>
		/// Logger for this class
		/// </summary>
        private static System.Logger logger = System.Logger.getLogger(typeof(StringUtils));
		
		
		/// <summary>
		/// Null becomes the empty string.
		/// </summary>
		public static System.String valueOf(System.Object obj)
		{
			return valueOf(obj, "");
		}
		
		/// <summary>
		/// 如果obj为null，则返回指定的默认值，否则返回其.toString()。
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <param name="defaultEmptyValue">The default empty value.</param>
		/// <returns>if null, the default empty string, else its toString()
		/// value</returns>
		public static System.String valueOf(System.Object obj, System.String defaultEmptyValue)
		{
			if (obj == null)
			{
				return defaultEmptyValue;
			}
			return System.Convert.ToString(obj);
		}
		
		/// <summary>
		/// True for null and for any object whose string form is "". Whitespace does not count as
		/// empty.
		/// </summary>
		public static bool isEmptyOrNull(System.Object obj)
		{
			if (valueOf(obj).Equals(""))
			{
				return true;
			}
			return false;
		}
		
		public static bool isNotEmptyOrNull(System.Object obj)
		{
			return !isEmptyOrNull(obj);
		}
		
		/// <summary> BuildSqlIds
		/// 
		/// 
		/// </summary>
		/// <param name="sourceString">
		/// @return
		/// </param>
		public static System.String BuildSqlIds(System.String sourceString, System.String splitString)
		{
			// Example: "a,b'c" split on "," gives "'a','b''c'". Each character of splitString is a
			// separate separator, and empty pieces come out as ''.
			if (isEmptyOrNull(sourceString))
			{
				return "";
			}
			System.String[] idsArray = sourceString.Split(splitString.ToCharArray());
			System.String ids = "";
			System.String item;
			for (int i = 0, n = idsArray.Length; i < n; i++)
			{
				// A single quote inside an item is doubled, so it stays inside its quoted SQL
				// literal.
				item = idsArray[i].Replace("'", "''");
				ids = ids + "'" + item + "',";
			}
			// Split always returns at least one element, so a trailing comma exists for this to
			// remove.
			ids = ids.Substring(0, (ids.LastIndexOf(",")) - (0));
			return ids;
		}
		public static bool isDecimal(String str)
		{
			if (str == null || "".Equals(str)) return false;
			return regex(str, "[0-9]*(\\.?)[0-9]*");
		}
		public static bool isint(string str)
		{
			if (str == null) return false;
			// A string starting with "0", including "0" itself, is rejected here before any
			// pattern check.
			if (str.StartsWith("0")) return false;
			return regex(str, "^-?[1-9]\\d*$");
		}
		public static bool isintHasZero(string str)
		{
			if (str == null) return false;
			return regex(str, "^[1-9]\\d*|0$");
		}
		/// <summary>
		/// True when the whole value matches the pattern (Java's String.matches).
		/// </summary>
		static public bool regex(string value,string regex)
		{
            return System.Text.RegularExpressions.Regex.IsMatch(value, "^(?:" + regex + ")$");
		}
		
		
		/// <summary> 昵称是否包含表情
		/// </summary>
		/// <param name="str">
		/// @return
		/// </param>
		public static bool hasEmoji(String str)
		{
            // Emoji lie outside the basic plane, so in UTF-16 they take a surrogate pair.
            return str != null && System.Text.RegularExpressions.Regex.IsMatch(str, "[\uD800-\uDBFF][\uDC00-\uDFFF]");
		}
		
		/// <summary> 去除昵称表情
		/// </summary>
		/// <param name="text">
		/// @return
		/// </param>
		public static System.String filterOffUtf8Mb4(System.String text)
		{
            // The characters that take four bytes in UTF-8 are the surrogate pairs of UTF-16.
            return text == null ? null : System.Text.RegularExpressions.Regex.Replace(text, "[\uD800-\uDBFF][\uDC00-\uDFFF]", "");
	}
}
}
