/*
 * Looks up settings in config/server.xml under the application's base directory and returns the
 * trimmed text of the root's first child element named by the key.
 */
using System;
using System.Xml.Linq;


namespace com.jalneza.selnero.common
{
    public class ConfigurationService
    {
        private static readonly string CONFIG_XML = System.IO.Path.Combine(AppContext.BaseDirectory, "config", "server.xml");
        /// <summary>
        /// The text of the settings file's element named key, or "" when there is none.
        /// </summary>
        public static string getProperty(string key)
        {
            try
            {
                // The file is loaded again on every call, and only direct children of the root are
                // searched. A missing file, malformed XML or a key that is not a valid element
                // name throws, and the method falls through to "".
                XElement value = XDocument.Load(CONFIG_XML).Root.Element(key);
                if (value != null)
                    return value.Value.Trim();
            }
            catch (Exception e)
            {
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
