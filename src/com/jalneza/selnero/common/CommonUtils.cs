/*
 * Small static helpers: copying properties by reflection, parsing integers with a fallback to 0,
 * and reading or setting a '0'/'1' flag character at a position in a string.
 */
using System;
namespace com.jalneza.selnero.common
{
    public class CommonUtils
    {

        /// <summary>
        /// Copies each readable property of orig that is not null onto the writable property of
        /// the same name and type on dest.
        /// </summary>
        public static void copyPropertiesExtNull(Object dest, Object orig)
        {
            foreach (System.Reflection.PropertyInfo from in orig.GetType().GetProperties())
            {
                // Indexers are skipped, since reading one needs index arguments.
                if (!from.CanRead || from.GetIndexParameters().Length > 0)
                    continue;
                System.Reflection.PropertyInfo to = dest.GetType().GetProperty(from.Name);
                // Only same-named, writable targets whose type accepts the source type are set, so
                // SetValue always gets a value it can take.
                if (to == null || !to.CanWrite || !to.PropertyType.IsAssignableFrom(from.PropertyType))
                    continue;
                object value = from.GetValue(orig);
                // A null source value leaves the target's current value in place.
                if (value != null)
                    to.SetValue(dest, value);
            }
        }

        public static int getint(string str)
        {
            int result = 0;
            // Any failure, such as null, "12a" or a number past the int range, yields 0, the same
            // result as parsing "0".
            try
            {
                result = Int32.Parse(str);
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public static int getint(System.Object obj)
        {
            int result = 0;
            // A null obj fails at ToString inside the try, so it also yields 0.
            try
            {
                result = Int32.Parse(obj.ToString());
            }
            catch (Exception e)
            {
            }
            return result;
        }

        public static bool isDrawFlag0(string drawString, int index)
        {
            char[] cs = drawString.ToCharArray();
            if (index + 1 > cs.Length)
            {
                System.Console.Out.WriteLine("索引长度大于字符串长度");
            }
            char flag = cs[index];
            // True only for '0'. Any other character, including '1', gives false.
            if (flag == '0')
            {
                return true;
            }
            return false;
        }

        public static string drawAfterFlage(string drawString, int index)
        {
            char[] cs = drawString.ToCharArray();
            if (index+1 > cs.Length)
            {
                System.Console.Out.WriteLine("索引长度大于字符串长度");
            }
            // 更改抽奖标志位
            cs[index] = '1';
            // The char array is a copy, so drawString itself stays unchanged: "000100" with index
            // 0 gives "100100".
            string newdrawString = new string(cs);

            return newdrawString;
        }

        [STAThread]
        public static void Main(string[] args)
        {
            string s = drawAfterFlage("000100", 0);
            System.Console.Out.WriteLine(s);
        }
    }
}
