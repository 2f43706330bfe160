/*
 * Holds string constants: two session key names and a message key, so every caller spells them the
 * same way.
 */
namespace com.jalneza.selnero.admin.constant
{
	
	public class AdminSystemConstant
	{
		
		public const System.String ADMIN_SYSTEM_SESSION_KEY = "ADMIN_SYSTEM_USER_NAME";
		public const System.String ADMIN_SYSTEM_SESSION_LOGIN_ERROR = "ADMIN_SYSTEM_USER_LOGIN_ERROR";
		
		public const System.String ADMIN_SESSION_COMMUNICATION_MESSAGE = "adminMsg";
	}
}
