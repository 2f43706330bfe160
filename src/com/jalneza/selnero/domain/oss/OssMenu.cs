/*
 * Describes one menu node with an id, a name, a parent menu id, a page address and a list of child
 * nodes, and is marked for .NET serialization. A node points to its parent by id string but holds
 * its children as objects.
 */
using System;
using System.Collections;

namespace com.jalneza.selnero.domain.oss
{
	[Serializable]
	public class OssMenu
	{
		virtual public IList ChildOssMenu
		{
			get
			{
				return childOssMenu;
			}
			
			set
			{
				childOssMenu = value;
			}
			
		}
		virtual public System.String OssMenuID
		{
			get
			{
				return ossMenuID;
			}
			
			set
			{
				ossMenuID = value;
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
		virtual public System.String ParentMenuID
		{
			get
			{
				return parentMenuID;
			}
			
			set
			{
				parentMenuID = value;
			}
			
		}
		virtual public System.String PageUrl
		{
			get
			{
				return pageUrl;
			}
			
			set
			{
				pageUrl = value;
			}
			
		}
		private const long serialVersionUID = - 1369142696282669712L;
		
		private System.String ossMenuID;
		private System.String name;
		private System.String parentMenuID;
		private System.String pageUrl;
		
		/// <summary>
		/// The list is created with each instance, so ChildOssMenu is non-null unless it is set to
		/// null, and the non-generic list accepts any object type.
		/// </summary>
		private IList childOssMenu = new System.Collections.ArrayList();
	}
}
