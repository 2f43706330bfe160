namespace mjProtocolclient.selnero.common
{
	public class JSONObject
	{
		public JSONObject()
		{
		}
	}
}
