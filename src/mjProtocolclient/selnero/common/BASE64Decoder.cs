namespace mjProtocolclient.selnero.common
{
	
	/// <summary>
	/// Base64 text to bytes; being internal, it is visible only inside this assembly.
	/// </summary>
	internal class BASE64Decoder
	{
		public virtual byte[] decodeBuffer(string str)
		{
			return System.Convert.FromBase64String(str);
		}
	}
}
