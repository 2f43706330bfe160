/*
 * Holds one player's item entry: player and item string ids, an item base id, a count, a name and
 * a description, each behind a virtual property. serialize passes only the item base id and the
 * count through the ObjectSerializer, so the four string fields never reach it.
 */
using System;
using BaseObject = com.jalneza.base_Renamed.object_Renamed.BaseObject;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.selnero.domain
{
	
	public class PlayerItem:BaseObject
	{
		virtual public System.String PlayerID
		{
			get
			{
				return playerID;
			}
			
			set
			{
				playerID = value;
			}
			
		}
		virtual public System.String ItemID
		{
			get
			{
				return itemID;
			}
			
			set
			{
				itemID = value;
			}
			
		}
		virtual public int ItemBaseID
		{
			get
			{
				return itemBaseID;
			}
			
			set
			{
				itemBaseID = value;
			}
			
		}
		virtual public int ItemNum
		{
			get
			{
				return itemNum;
			}
			
			set
			{
				itemNum = value;
			}
			
		}
		virtual public System.String ItemName
		{
			get
			{
				return itemName;
			}
			
			set
			{
				itemName = value;
			}
			
		}
		virtual public System.String Description
		{
			get
			{
				return description;
			}
			
			set
			{
				description = value;
			}
			
		}
		
		/// <summary>
		/// The string fields default to empty and change only through their setters.
		/// </summary>
		private System.String playerID = "";
		private System.String itemID = "";
		private int itemBaseID = 0;
		private int itemNum = 0;
		private System.String itemName = "";
		private System.String description = "";
		
		public override void  serialize(ObjectSerializer ar)
		{
			// itemBaseID goes before itemNum, and each field takes the value the serializer
			// returns.
			itemBaseID = ar.sInt(itemBaseID);
			itemNum = ar.sInt(itemNum);
		}
	}
}
