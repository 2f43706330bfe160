/*
 * Looks up filter words by key from a file-based resource set named config/filterword in the
 * application base directory; the resource set is created on the first call and reused after that.
 */
namespace com.jalneza.selnero.common
{
    using System;
    using System.Resources;

    /// <summary>
	/// 过滤敏感字符
	/// </summary>
	public class FilterWordService
	{
		private static ResourceManager rb = null;
		private static readonly String CONFIG_FILE = "config" + System.IO.Path.DirectorySeparatorChar + "filterword";
		
		public static String getProperty(String key)
		{
			if (rb == null)
			{
				rb = ResourceManager.CreateFileBasedResourceManager(CONFIG_FILE, AppContext.BaseDirectory, null);
			}
			return rb.GetString(key);
		}
	}
}
