/*
 * Serializable role record with an ID, a description, a code, a name and a type. Each property
 * reads or writes its field directly, with no checks.
 */
using System;

namespace com.jalneza.selnero.domain.oss
{
	
	[Serializable]
	public class OssRole
	{

		private const long serialVersionUID = -8306538055639627867L;
		
		private int ossRoleID;

		private string roleDesc;
		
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
		/// <summary>
		/// The fields are declared between the properties, but they work the same as if grouped
		/// together.
		/// </summary>
		private string roleCode;
		
		public virtual string RoleDesc
		{
			get
			{
				return roleDesc;
			}
			
			set
			{
				this.roleDesc = value;
			}
			
		}
		private string roleName;
		
		public virtual string RoleCode
		{
			get
			{
				return roleCode;
			}
			
			set
			{
				this.roleCode = value;
			}
			
		}
		private int roleType;
		
		public virtual string RoleName
		{
			get
			{
				return roleName;
			}
			
			set
			{
				this.roleName = value;
			}
			
		}
		
		public virtual int RoleType
		{
			get
			{
				return roleType;
			}
			
			set
			{
				this.roleType = value;
			}
			
		}
		
		/// <summary>
		/// The string fields stay null and the ints stay 0 until set.
		/// </summary>
		public OssRole()
		{
		}

	}
}
