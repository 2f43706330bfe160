/*
 * Encrypts text with DES under a text key and returns it as Base64, and turns such Base64 back
 * into text. SupportClass does the byte conversion and the cipher work. The string methods convert
 * their input with SupportClass.ToByteArray and call the private byte[] overloads, which build a
 * DES key and run CryptoSupport once; the result is then Base64-encoded or decoded.
 */
namespace com.jalneza.selnero.common
{
using mjProtocolclient.selnero.common;
	public class DesUtil
	{
		public DesUtil()
		{
		}
		public const string aliPayPassKey = "<ALIPAY_PASS_KEY>";
		private const string DES = "DES";
		/// <summary>
		/// DES (ECB, PKCS5 padding) with the first eight bytes of key; the result as Base64.
		/// </summary>
		public static string encrypt(string data, string key)
		{
            byte[] bt = encrypt(SupportClass.ToByteArray(data), SupportClass.ToByteArray(key));
            return new BASE64Encoder().encode(bt);
        }
		
		/// <summary>
		/// Gives the same cipher bytes as encrypt but skips the Base64 step, so the caller gets raw
		/// ciphertext.
		/// </summary>
		public static byte[] encryptToByte(string data, string key)
		{
            return encrypt(SupportClass.ToByteArray(data), SupportClass.ToByteArray(key));
		}
		
		public static string decrypt(string data, string key)
		{
            
            // A null input gives null instead of an exception; any other input must be the Base64
            // text that encrypt produces.
            if (data == null)
                return null;
            BASE64Decoder decoder = new BASE64Decoder();
            byte[] buf = decoder.decodeBuffer(data);
			byte[] bt = decrypt(buf, SupportClass.ToByteArray(key));
			return new string(SupportClass.ToCharArray(bt));
		}
		
		private static byte[] encrypt(byte[] data, byte[] key)
		{
			System.Security.Cryptography.DESCryptoServiceProvider dks = SupportClass.CreateDES(key, 0);
			
			SupportClass.CryptoSupport cipher = new SupportClass.CryptoSupport(DES);
			cipher.Init(true, dks);
			return cipher.CryptoDoFinal(data);
		}
		
		private static byte[] decrypt(byte[] data, byte[] key)
		{
			System.Security.Cryptography.DESCryptoServiceProvider dks = SupportClass.CreateDES(key, 0);
			
            SupportClass.CryptoSupport cipher = new SupportClass.CryptoSupport(DES);
            cipher.Init(false, dks);
            return cipher.CryptoDoFinal(data);
        }
    }
}
