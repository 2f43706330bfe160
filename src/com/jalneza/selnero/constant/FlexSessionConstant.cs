/*
 * Holds one constant: the string key used to store and read a session entry.
 */
using System;

namespace com.jalneza.selnero.constant
{
	public class FlexSessionConstant
	{
		/// <summary> flex中session的key
		/// </summary>
		public const System.String SESSION_KEY = "J_J_L_FLEX_SESSION_KEY";
	}
}
