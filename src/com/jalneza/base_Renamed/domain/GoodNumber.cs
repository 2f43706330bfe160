/*
 * Holds a number linked to a player ID and an Id; each virtual property reads or writes its field
 * directly.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{

	public class GoodNumber 
	{
		//Fields    
		private int id = 0;
		private String playerId = "";
		/// <summary>
		/// Kept as a 64-bit long, wider than the int Id.
		/// </summary>
		private long number = 0;
		
		public virtual string PlayerId
		{
			get
			{
				return playerId;
			}
			
			set
			{
				playerId = value;
			}
			
		}
		public virtual long Number
		{
			get
			{
				return number;
			}
			
			set
			{
				number = value;
			}
			
		}
		public virtual int Id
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
		
		public GoodNumber()
		{
		}
	}
}
