/*
 * Holds a static, settable filePath string that starts empty, and two entry methods with empty
 * bodies.
 */
using System;

namespace com.jalneza.selnero.common
{
    public class CommonXMLUtil
    {
        public static string filePath = "";

        [STAThread]
        public static void Main(string[] args)
        {
        }

        public static void main2(string[] args)
        {
        }
    }
}
