/*
 * Serializable back-office user record: name fields, status, login details, creation time, role
 * type and a list of OssRole objects. Scalar properties read or write their fields directly. The
 * role list uses get and set methods instead of a property. The constructor creates an empty list,
 * so a new user has no roles but a non-null list.
 */
using System;
using System.Collections.Generic;

namespace com.jalneza.selnero.domain.oss
{
	
	[Serializable]
	public class OssUser
	{

		private const long serialVersionUID = -6899365052450544874L;

		public OssUser()
		{
			// Without this call, getOssRoleList would return null on a new instance, and callers
			// that add to the list would fail.
			InitBlock();
		}
		
		private void  InitBlock()
		{
		    this.ossRoleList = new List<OssRole>();
		}

		private string realnames;
		
		public virtual string Realnames
		{
			get
			{
				return realnames;
			}
			
			set
			{
				this.realnames = value;
			}
			
		}
		
		private int status;
		
		public virtual int Status
		{
			get
			{
				return status;
			}
			
			set
			{
				this.status = value;
			}
			
		}
		
		
		private string username;
		private string password;
		
		public virtual System.DateTime LastLoginTime
		{
			get
			{
				return lastLoginTime;
			}
			
			set
			{
				this.lastLoginTime = value;
			}
			
		}
		public virtual string LastLoginIp
		{
			get
			{
				return lastLoginIp;
			}
			
			set
			{
				this.lastLoginIp = value;
			}
			
		}
		public virtual int LoginNum
		{
			get
			{
				return loginNum;
			}
			
			set
			{
				this.loginNum = value;
			}
			
		}
		public virtual System.DateTime CreateTime
		{
			get
			{
				return createTime;
			}
			
			set
			{
				this.createTime = value;
			}
			
		}

		private int roleType;
		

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

	    public virtual string Password
	    {
	        get
	        {
	            return password;
	        }

	        set
	        {
	            this.password = value;
	        }
	    }

	    /// <summary>
	    /// The DateTime fields start at the default DateTime, and lastLoginIp starts as null, until
	    /// their setters are called.
	    /// </summary>
	    private System.DateTime lastLoginTime;
        private string lastLoginIp;
		private int loginNum;
		private System.DateTime createTime;

	    private List<OssRole> ossRoleList;

	    /// <summary>
	    /// Returns the stored list itself, so changes made by the caller also change this user's
	    /// roles.
	    /// </summary>
	    public virtual List<OssRole> getOssRoleList()
	    {
	        return ossRoleList;
	    }

	    /// <summary>
	    /// Replaces the list reference as given, with no null check, so the caller's list and this
	    /// user now share the same object.
	    /// </summary>
	    public virtual void setOssRoleList(List<OssRole> ossRoleList)
	    {
	        this.ossRoleList = ossRoleList;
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
	}
}
