namespace com.jalneza.selnero.common
{
    using System;
    using System.Collections;
    using System.Text;
	public class EncryptionKeyUtils
	{
		
        public static string encryptionByOne(string str1, string key, long timer)
        {
            string tmp_str_id = string.Empty;
            string checkKey = string.Empty;

            checkKey = str1 + "&" + MD5Service.encryptString(new StringBuilder(System.Convert.ToString(str1)).Append(key).Append(timer).ToString()) + "&" + timer;

            return checkKey;

        }

        public static Hashtable decryptionByOne(string checkKey, string key)
        {
            Hashtable checkHash = null;

            if (checkKey != null && !"".Equals(checkKey))
            {
                checkKey = checkKey.Trim();
                
            }

            return checkHash;
        }
        
	}
}
