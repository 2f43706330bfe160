/*
 * Serializable link between a user name and a role ID. Both properties read or write their fields
 * directly.
 */
using System;

namespace com.jalneza.selnero.domain.oss
{
	
	[Serializable]
	public class OssUserRole
	{

	    private string username;
	    private int ossRoleID;

        public virtual string Username
		{
			get
			{
				return username;
			}
			
			set
			{
				this.username = value;
			}
			
		}
		public virtual int OssRoleID
		{
			get
			{
				return ossRoleID;
			}
			
			set
			{
				this.ossRoleID = value;
			}
			
		}
		
		public OssUserRole()
		{
		}

	}
}
