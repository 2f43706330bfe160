using System.Collections.Concurrent;

namespace com.jalneza.selnero.common
{
	/// <summary>
	/// Registry of the program's named services; the start registers them ("sysConfigService").
	/// </summary>
	public class SpringService
	{
		private static ConcurrentDictionary<string, object> beans = new ConcurrentDictionary<string, object>();

		public static void registerBean(string name, object bean)
		{
			beans[name] = bean;
		}

		public static object getBean(string name)
		{
			object bean;
			return beans.TryGetValue(name, out bean) ? bean : null;
		}
	}
}
