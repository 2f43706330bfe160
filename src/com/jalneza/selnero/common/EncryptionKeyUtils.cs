/*
 * Builds and checks a token made of three parts joined by '&': str1, an MD5 over str1 + key +
 * timer, and timer. decryptionByOne recomputes the digest with the same key and accepts or rejects
 * the token.
 */
namespace com.jalneza.selnero.common
{
    using System;
    using System.Collections;
    using System.Text;
	public class EncryptionKeyUtils
	{
		
        public static string encryptionByOne(string str1, string key, long timer)
        {
            string checkKey = string.Empty;

            // For str1 "abc", key "k" and timer 123, the digest is taken over "abck123" and the
            // token is "abc&<digest>&123"; the key itself never appears in the token.
            checkKey = str1 + "&" + MD5Service.encryptString(new StringBuilder(System.Convert.ToString(str1)).Append(key).Append(timer).ToString()) + "&" + timer;

            return checkKey;

        }

        /// <summary>
        /// Splits what encryptionByOne built ("str1&amp;md5&amp;timer") and checks its MD5 against
        /// key: the parts under "str1", "md5" and "timer" (a long), or null when the check fails.
        /// </summary>
        public static Hashtable decryptionByOne(string checkKey, string key)
        {
            Hashtable checkHash = null;

            if (checkKey != null && !"".Equals(checkKey))
            {
                checkKey = checkKey.Trim();
                // The split is made at the last two '&', so str1 may itself contain '&'. Null is
                // returned when there are fewer than two separators or the timer part is not a
                // long.
                int timerAt = checkKey.LastIndexOf('&');
                int md5At = timerAt > 0 ? checkKey.LastIndexOf('&', timerAt - 1) : -1;
                long timer;
                if (md5At < 0 || !long.TryParse(checkKey.Substring(timerAt + 1), out timer))
                    return null;
                string str1 = checkKey.Substring(0, md5At);
                string md5 = checkKey.Substring(md5At + 1, timerAt - md5At - 1);
                if (!md5.Equals(MD5Service.encryptString(new StringBuilder(str1).Append(key).Append(timer).ToString())))
                    return null;
                checkHash = new Hashtable();
                checkHash["str1"] = str1;
                checkHash["md5"] = md5;
                checkHash["timer"] = timer;
            }

            return checkHash;
        }
        
	}
}
