/*
 * Keeps a counter in a one-line text file and provides small file helpers. readWriteData reads the
 * number, writes it back plus one and returns the new value; ReadFileContent reads a whole file
 * into one string. PROPERTY_FILE is fixed when the class loads, from the propertyFile setting
 * relative to the application base directory.
 */
namespace com.jalneza.selnero.common
{
    using System;
    using System.IO;
	using Logger = System.Logger;
	
	public class FileUtil
	{
		private static Logger logger = Logger.getLogger(typeof(FileUtil));
		//改成根据自己需要存储数据的文件位置设置！
		private static readonly string PROPERTY_FILE = System.IO.Path.Combine(AppContext.BaseDirectory, ConfigurationService.getProperty("propertyFile"));
		
		/// <summary>
		/// 取授权码后自动生成。
		/// </summary>
		/// <returns>
		/// int
		/// </returns>
		public static int readWriteData()
		{
			StreamReader reader = null;
			StreamWriter writer = null;
			
			try
			{
				//从存储数据的文件里取出出数据
				reader = new StreamReader(new System.IO.FileInfo(PROPERTY_FILE).FullName, System.Text.Encoding.Default);
				//只有一行数据
				System.String num = reader.ReadLine();
				reader.Close();
				
				//转整型加1再存储
				int newnum = System.Int32.Parse(num.Trim()) + 1;
				writer = new StreamWriter(new System.IO.FileInfo(PROPERTY_FILE).FullName, false, System.Text.Encoding.Default);
				writer.Write(newnum);
				writer.Close();
				
				//返回对应的索引数字
				return newnum;
			}
			catch (System.Exception e)
			{
				logger.error("txt.exception", e);
				// Every failure, including a missing file or non-numeric text, is logged and
				// returns 0.
				return 0;
			}
			finally
			{
				if (reader != null)
					reader = null;
				if (writer != null)
					writer = null;
			}
		}
		
		public static System.String replaceSpace(System.String path)
		{
			// Only %20 is decoded; all other percent escapes are left as they are.
			return path.Replace("%20", " ");
		}
		
		/// <summary>
		/// 读文件。
		/// </summary>
		/// <param name="path">
		/// string
		/// </param>
		/// <returns>
		/// string
		/// </returns>
		public static System.String ReadFileContent(System.String path)
		{
			
			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				StreamReader reader = new StreamReader(path, System.Text.Encoding.Default);
				StreamReader bufReader = new StreamReader(reader.BaseStream, reader.CurrentEncoding);
				
				System.String line;
				// Lines are joined without separators, so "a" and "b" on two lines come back as
				// "ab". Any read failure returns null instead of throwing.
				while ((line = bufReader.ReadLine()) != null)
				{
					sb.Append(line);
				}
				
				bufReader.Close();
				return sb.ToString();
			}
			catch (System.Exception e)
			{
				
				System.Exception eee = new System.Exception("授权文件不存在" + "");
				
				return null;
			}
		}
	}
}
