/*
 * Serializable record of one logged operation: account, user name, entrance, login IP, operation,
 * operation type, date and remark. Each property reads or writes its backing field directly, with
 * no checks. The two-argument constructor sets only operation and operationType and leaves the
 * rest at their defaults.
 */
using System;

namespace com.jalneza.selnero.domain.oss
{
	
	[Serializable]
	public class OssLog
	{

		private const long serialVersionUID = 9090408414705265165L;

		private string ossLogID;

		public virtual string OssLogID
		{
			get
			{
				return ossLogID;
			}
			
			set
			{
				this.ossLogID = value;
			}
			
		}
		/// <summary>
		/// Has no initializer, so it holds the default DateTime until OperationDate is set.
		/// </summary>
		private System.DateTime operationDate;
		
		public virtual string Account
		{
			get
			{
				return account;
			}
			
			set
			{
				this.account = value;
			}
			
		}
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
		public virtual int Entrance
		{
			get
			{
				return entrance;
			}
			
			set
			{
				this.entrance = value;
			}
			
		}
		public virtual string LoginIp
		{
			get
			{
				return loginIp;
			}
			
			set
			{
				this.loginIp = value;
			}
			
		}
		public virtual string Operation
		{
			get
			{
				return operation;
			}
			
			set
			{
				this.operation = value;
			}
			
		}
		public virtual string OperationType
		{
			get
			{
				return operationType;
			}
			
			set
			{
				this.operationType = value;
			}
			
		}
		public virtual System.DateTime OperationDate
		{
			get
			{
				return operationDate;
			}
			
			set
			{
				this.operationDate = value;
			}
			
		}

	    /// <summary>
	    /// The string fields start as empty text rather than null, so their getters return "" on a
	    /// new instance. entrance starts at 0.
	    /// </summary>
	    private string account = "";
        private string username = "";
		private int entrance = 0;
		private string loginIp = "";
		private string operation = "";
		private string operationType = "";

		private string remark = "";
		
		public virtual string Remark
		{
			get
			{
				return remark;
			}
			
			set
			{
				this.remark = value;
			}
			
		}
		
		/// <summary>
		/// Leaves every field at its initial value.
		/// </summary>
		public OssLog()
		{
		}
		
		/// <summary>
		/// Writes the fields directly rather than through the properties.
		/// </summary>
		public OssLog(string operation, string operationType)
		{
			this.operation = operation;
			this.operationType = operationType;
		}

	}
}
