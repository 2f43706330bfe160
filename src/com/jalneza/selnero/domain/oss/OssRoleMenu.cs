/*
 * Serializable link between a role ID and a menu ID. Both properties read or write their fields
 * directly.
 */
using System;

namespace com.jalneza.selnero.domain.oss
{
	
	[Serializable]
	public class OssRoleMenu
	{

	    private int ossRoleID;
	    private String ossMenuID;
		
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
		public virtual String OssMenuID
		{
			get
			{
				return ossMenuID;
			}
			
			set
			{
				this.ossMenuID = value;
			}
			
		}
		
		public OssRoleMenu()
		{
		}
	}
}
