using System.Text;

namespace com.jalneza.selnero.common
{
	public class MD5Service
	{
		/// <summary>
		/// MD5 digest of the UTF-8 text as 32 lower-case hex digits.
		/// </summary>
		public static string encryptString(string str)
		{
			byte[] hash = System.Security.Cryptography.MD5.HashData(Encoding.UTF8.GetBytes(str));
			return System.Convert.ToHexString(hash).ToLowerInvariant();
		}
	}
}
