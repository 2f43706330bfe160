/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
namespace mjProtocolclient.selnero.common
{
	public class HttpApplicationState
	{
        public HttpApplicationState()
        {
        }
	}
}
