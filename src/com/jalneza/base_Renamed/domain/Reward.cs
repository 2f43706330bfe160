/*
 * Plain data holder for a reward, with an int id and five strings, no serialization and no checks
 * in its setters.
 */
namespace com.jalneza.base_Renamed.domain
{
	
	public class Reward
	{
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
		virtual public System.String Value
		{
			get
			{
				return this.value;
			}
			
			set
			{
				// this.value names the field, because in a setter a bare value means the incoming
				// argument.
				this.value = value;
			}
			
		}
		virtual public System.String Property_1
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
		virtual public System.String Property_2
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
		virtual public System.String Property_3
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
		/// <summary>
		/// All fields keep language defaults: id is 0 and every string is null until set.
		/// </summary>
		private int id;
		private System.String name;
		private System.String value;
		private System.String property_1;
		private System.String property_2;
		private System.String property_3;
	}
}
