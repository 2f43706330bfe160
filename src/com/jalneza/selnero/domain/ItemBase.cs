/*
 * Holds one item definition: an integer id, a name, a price, four integer properties and a
 * description, each behind a virtual get/set property. serialize hands every field to an
 * ObjectSerializer and stores back whatever it returns, so all eight values pass through that
 * serializer.
 */
using System;
using BaseObject = com.jalneza.base_Renamed.object_Renamed.BaseObject;
using ObjectSerializer = com.jalneza.base_Renamed.object_Renamed.ObjectSerializer;

namespace com.jalneza.selnero.domain
{
	
	public class ItemBase:BaseObject
	{
		virtual public int Base_id
		{
			get
			{
				return base_id;
			}
			
			set
			{
				base_id = value;
			}
			
		}
		virtual public System.String Name
		{
			get
			{
				return name;
			}
			
			set
			{
				name = value;
			}
			
		}
		virtual public int Price
		{
			get
			{
				return price;
			}
			
			set
			{
				price = value;
			}
			
		}
		virtual public int Property_1
		{
			get
			{
				return property_1;
			}
			
			set
			{
				property_1 = value;
			}
			
		}
		virtual public int Property_2
		{
			get
			{
				return property_2;
			}
			
			set
			{
				property_2 = value;
			}
			
		}
		virtual public int Property_3
		{
			get
			{
				return property_3;
			}
			
			set
			{
				property_3 = value;
			}
			
		}
		virtual public int Property_4
		{
			get
			{
				return property_4;
			}
			
			set
			{
				property_4 = value;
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
		/// Fields start at zero or an empty string, so name and description are non-null until a
		/// setter assigns null.
		/// </summary>
		private int base_id = 0;
		private System.String name = "";
		private int price = 0;
		private int property_1 = 0;
		private int property_2 = 0;
		private int property_3 = 0;
		private int property_4 = 0;
		private System.String description = "";
		
		public override void  serialize(ObjectSerializer ar)
		{
			// The call order is base_id, name, price, property_1 to property_4, then description,
			// and each assignment replaces the field with the serializer's result.
			base_id = ar.sInt(base_id);
			name = ar.sString(name);
			price = ar.sInt(price);
			property_1 = ar.sInt(property_1);
			property_2 = ar.sInt(property_2);
			property_3 = ar.sInt(property_3);
			property_4 = ar.sInt(property_4);
			description = ar.sString(description);
		}
	}
}
