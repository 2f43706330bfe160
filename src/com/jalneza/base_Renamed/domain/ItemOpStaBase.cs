/*
 * Holds spending figures for one item template: template ID, name, unit price, count given for use
 * and total consumed. Each virtual property reads or writes its field directly, with no range
 * checks.
 */
using System;

namespace com.jalneza.base_Renamed.domain
{

	/// <summary>
	/// ItemOpStaBase  道具使用分配
	/// </summary>
	public class ItemOpStaBase 
	{
		
			//Fields
		private int base_id = 101; //道具模版ID
			
		private String name = "瓒呭€肩ぜ鍖?"; // 道具名称
			
		private int price = 10; //价格

		private int useNum = 0;//赠送使用个数（元宝）
			
		private int total = 0;//总共消费个数（元宝）

		public virtual int Base_id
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
		
		public virtual string Name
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
		
		public virtual int Price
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
		
		public virtual int UseNum
		{
			get 
			{
				return useNum;
			}
			set
			{
				useNum = value;
			}
		}
		
		public virtual int Total
		{
			get
			{
				return total;
			}
			set
			{
				total = value;
			}
		}

       /// <summary>
       /// Leaves the field defaults in place: template 101, price 10 and both counts 0.
       /// </summary>
       public ItemOpStaBase()
       {}
	}
}
