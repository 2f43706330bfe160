namespace com.jalneza.selnero.common
{
	/// <summary>
	/// Unique ids for tables, players and log rows (a new GUID each call, 32 hex digits).
	/// </summary>
	public class UUIDGenerator
	{
		public static string generatorUUID()
		{
			return System.Guid.NewGuid().ToString("N");
		}
	}
}
