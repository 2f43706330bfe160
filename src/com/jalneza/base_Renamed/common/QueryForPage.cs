/*
 * Holds paging state for a query and turns a total row count into a page count, a clamped current
 * page and two row bounds stored as strings. A caller sets Page, and optionally PageSize (default
 * 20), then calls doPage or doPage2 with the count. Each fills Total, a page count, StartRownum
 * and EndRownum from the same shared fields. doPage writes TotalPage and doPage2 writes
 * TotalPage2; otherwise they work the same. newFolder has nothing to do with paging: it creates a
 * directory and reports the outcome on the console.
 */
using System;
using System.IO;
namespace com.jalneza.base_Renamed.common
{
	public class QueryForPage
	{
		/// <summary>
		/// Returns null in this class; because it is virtual, a subclass can supply a map.
		/// </summary>
		virtual protected internal System.Collections.IDictionary SessionMap
		{
			get
			{
				return null;
			}
			
		}
		virtual public int Page
		{
			get
			{
				return page;
			}
			
			set
			{
				page = value;
			}
			
		}
		virtual public int PageSize
		{
			get
			{
				return pageSize;
			}
			
			set
			{
				pageSize = value;
			}
			
		}
		virtual public string StartRownum
		{
			get
			{
				return startRownum;
			}
			
			set
			{
				startRownum = value;
			}
			
		}
		virtual public string EndRownum
		{
			get
			{
				return endRownum;
			}
			
			set
			{
				endRownum = value;
			}
			
		}
		virtual public int TotalPage
		{
			get
			{
				return totalPage;
			}
			
			set
			{
				totalPage = value;
			}
			
		}
		virtual public int Total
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
		virtual public int TotalPage2
		{
			get
			{
				return totalPage2;
			}
			
			set
			{
				totalPage2 = value;
			}
			
		}
		
		/// <summary>
		/// Defaults to 20 rows per page until a caller sets PageSize or uses a two-argument doPage
		/// overload.
		/// </summary>
		protected internal int pageSize = 20;
		protected internal int page;
		protected internal string startRownum;
		protected internal string endRownum;
		protected internal int totalPage;
		protected internal int totalPage2;
		protected internal int total;
		/// <summary>
		/// The page count is total/pageSize rounded up, so a pageSize of 0 throws
		/// DivideByZeroException. Example: count 45, pageSize 20, Page 5 gives TotalPage 3 and mod
		/// 5, clamps Page to 3, and sets StartRownum "40" and EndRownum "45". With Page 2 it gives
		/// StartRownum "20" and EndRownum "20". Count 0 gives TotalPage 0, Page 1, StartRownum "0"
		/// and EndRownum "20".
		/// </summary>
		protected internal virtual void  doPage(int count)
		{
			total = count; // 总数
			totalPage = total / pageSize; // 总页数
			int mod = total % pageSize; // 最后一页的条数
			if (total % pageSize != 0) //总数除每页数不为余时则总页数=X+1
			{
				totalPage++;
			}
			// A Page at or past the last page is pinned to it. A partial last page returns early
			// with EndRownum holding the total. A full last page falls through to the general
			// formula below.
			if (page >= totalPage)
			{
				page = totalPage;
				if (mod != 0)
				{
					startRownum = System.Convert.ToString(total - mod); // 从第一条开始
					endRownum = System.Convert.ToString(total); // 查询多少记录
					return ;
				}
			}
			// This also handles count 0, where the clamp above has just set Page to 0.
			if (page <= 0)
			{
				page = 1;
			}
			startRownum = System.Convert.ToString((page - 1) * pageSize); // 从第一条开始
			endRownum = System.Convert.ToString(pageSize); // 查询多少记录
		}
		
		/// <summary>
		/// Same steps as doPage, but the page count goes into TotalPage2 and TotalPage is left
		/// untouched.
		/// </summary>
		protected internal virtual void  doPage2(int count)
		{
			total = count; // 总数
			totalPage2 = total / pageSize; // 总页数
			int mod = total % pageSize; // 最后一页的条数
			if (total % pageSize != 0) //总数除每页数不为余时则总页数=X+1
			{
				totalPage2++;
			}
			if (page >= totalPage2)
			{
				page = totalPage2;
				if (mod != 0)
				{
					startRownum = System.Convert.ToString(total - mod); // 从第一条开始
					endRownum = System.Convert.ToString(total); // 查询多少记录
					return ;
				}
			}
			if (page <= 0)
			{
				page = 1;
			}
			startRownum = System.Convert.ToString((page - 1) * pageSize); // 从第一条开始
			endRownum = System.Convert.ToString(pageSize); // 查询多少记录
		}
		
		/// <summary>
		/// Stores pageSize in the field first, so it stays in effect for later calls to the
		/// one-argument overloads.
		/// </summary>
		protected internal virtual void  doPage(int count, int pageSize)
		{
			this.pageSize = pageSize;
			this.doPage(count);
		}
		
		protected internal virtual void  doPage2(int count, int pageSize)
		{
			this.pageSize = pageSize;
			this.doPage2(count);
		}
		/// <summary> 新建目录
		/// 
		/// </summary>
		/// <param name="folderPath">要建立的目录
		/// </param>
		public virtual void  newFolder(String folderPath)
		{
            // FileInfo is used only to resolve the path to a full path. Any exception is written
            // to the console and then passed on to the caller.
            String txt = folderPath.ToString();
			System.IO.FileInfo myFolder = new System.IO.FileInfo(txt);
			try
			{
				if (System.IO.Directory.Exists(myFolder.FullName))
				{
					System.Console.Out.WriteLine("the directory is exists!");
				}
				else
				{
					System.IO.Directory.CreateDirectory(myFolder.FullName);
					System.Console.Out.WriteLine("新建目录成功");
				}
			}
			catch (System.Exception e)
			{
				System.Console.Out.WriteLine("新建目录操作出错");
				SupportClass.WriteStackTrace(e, Console.Error);
				throw;
			}
		}
		
		protected internal virtual void  print(String xmlStr)
		{
		}
	}
}
