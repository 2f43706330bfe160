/*
 * Cuts a range out of a string's byte form, turning each byte back into one char.
 */
namespace com.jalneza.selnero.common
{
    public class BytesUtils
    {
        /// <summary>
        /// 截取指定内容
        /// </summary>
        /// <param name="src"></param>
        /// <param name="start_idx"></param>
        /// <param name="end_idx"></param>
        /// <returns></returns>
        public static string substring(string src, int start_idx, int end_idx)
        {
            byte[] b = SupportClass.ToByteArray(src);
            string tgt = "";
            // Both ends are inclusive, so 1 and 3 take three bytes. An end below the start gives
            // "".
            for (int i = start_idx, n = end_idx; i <= n; i++)
            {
                tgt += (char)b[i];
            }
            return tgt;
        }
    }

}
