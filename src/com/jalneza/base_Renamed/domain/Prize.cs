/*
 * Holds a prize record with an id, name, probability and count. Its fields go through an
 * ObjectSerializer after the BaseObject part. Also contains a Main entry point.
 */
namespace com.jalneza.base_Renamed.domain
{
	/// <summary> 奖品实体
	/// 
	/// </summary>
	using System;
	using BaseObject = com.jalneza.base_Renamed.object_Renamed.BaseObject;
	using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;
	public class Prize:BaseObject
	{
		virtual public System.String PrizeName
		{
			get
			{
				return prizeName;
			}
			
			set
			{
				prizeName = value;
			}
			
		}
		virtual public int Probability
		{
			get
			{
				return probability;
			}
			
			set
			{
				probability = value;
			}
			
		}
		virtual public int Id
		{
			get
			{
				return id;
			}
			
			set
			{
				id = value;
			}
			
		}
		virtual public int Count
		{
			get
			{
				return count;
			}
			
			set
			{
				count = value;
			}
			
		}
		/// <summary>
		/// Strings start as the empty string and ints at 0, so a new Prize carries no null field
		/// into serialize.
		/// </summary>
		private int id = 0;
		private System.String prizeName = "";
		private int probability = 0;
		private int count = 0;
		
		/// <summary>
		/// Runs base.serialize first, then id, prizeName, probability and count in that order, each
		/// replaced by the value ar returns.
		/// </summary>
		public override void  serialize(ObjectSerializer ar)
		{
			base.serialize(ar);
			id = ar.sInt(id);
			prizeName = ar.sString(prizeName);
			probability = ar.sInt(probability);
			count = ar.sInt(count);
		}
		[STAThread]
		public static void  Main(System.String[] args)
		{
			System.Collections.IList srcList = new System.Collections.ArrayList();
			Prize p = new Prize();
			try
			{
			}
			catch (System.Exception)
			{
			}
		}
	}
}
