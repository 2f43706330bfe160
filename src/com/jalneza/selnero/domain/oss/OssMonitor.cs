/*
 * Serializable snapshot of runtime figures: several memory sizes, a thread count and CupRatio.
 * Each property reads or writes its field directly. The class computes and checks nothing, so the
 * values are whatever callers set.
 */
using System;

namespace com.jalneza.selnero.domain.oss
{
	[Serializable]
	public class OssMonitor
	{
		
		/// <summary>
		/// The fields have no initializers, so numbers start at 0 and cupRatio at 0.0 until their
		/// setters are called.
		/// </summary>
		private long ossMonitorID;
		
		private long totalMemory;
		
		private long freeMemory;
		
		private long maxMemory;
		
		private long osTotalMemorySize;
		
		private long ossFreePhysicalMemory;
		
		private int totalThread;
		
		private double cupRatio;
		
		public virtual long OssMonitorID
		{
			get
			{
				return this.ossMonitorID;
			}
			
			set
			{
				this.ossMonitorID = value;
			}
			
		}
		public virtual long TotalMemory
		{
			get
			{
				return this.totalMemory;
			}
			
			set
			{
				this.totalMemory = value;
			}
			
		}
		public virtual long FreeMemory
		{
			get
			{
				return this.freeMemory;
			}
			
			set
			{
				this.freeMemory = value;
			}
			
		}
		public virtual long MaxMemory
		{
			get
			{
				return this.maxMemory;
			}
			
			set
			{
				this.maxMemory = value;
			}
			
		}
		public virtual long OsTotalMemorySize
		{
			get
			{
				return this.osTotalMemorySize;
			}
			
			set
			{
				this.osTotalMemorySize = value;
			}
			
		}
		public virtual long OssFreePhysicalMemory
		{
			get
			{
				return this.ossFreePhysicalMemory;
			}
			
			set
			{
				this.ossFreePhysicalMemory = value;
			}
			
		}
		public virtual int TotalThread
		{
			get
			{
				return this.totalThread;
			}
			
			set
			{
				this.totalThread = value;
			}
			
		}
		public virtual double CupRatio
		{
			get
			{
				return this.cupRatio;
			}
			
			set
			{
				this.cupRatio = value;
			}
			
		}
		
		/// <summary>
		/// Leaves every field at 0.
		/// </summary>
		public OssMonitor()
		{
		}
	}
}
