using System;


namespace com.jalneza.selnero.common
{
    public class ConfigurationService
    {
        private static readonly string CONFIG_XML = "";
        public static string getProperty(string key)
        {
            try
            {
            }
            catch (Exception e)
            {
                // A failed lookup prints the key and falls through to the empty-string return.
                System.Console.Out.WriteLine("key:" + key);
            }
            return "";
        }

        [STAThread]
        public static void Main(string[] args)
        {
            System.Console.Out.WriteLine(getProperty("logTableSplit"));
        }
    }
}
