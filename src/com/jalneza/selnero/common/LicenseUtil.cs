/*
 * Checks a license text against this machine. A Base64 license is decrypted with a triple-DES key
 * built from keyString, and AnalysisLicense then reads a MAC address, an IP, two date fields and
 * an expiry time from it. The MAC comes from parsing ipconfig or ifconfig output, chosen by the OS
 * environment variable; the IP comes from DNS on Windows. The key, the cipher object and the last
 * decrypted bytes are static fields shared by every call, and createDecryptor runs getKey itself
 * before decrypting.
 */
namespace com.jalneza.selnero.common
{
	using System;
	using System.Diagnostics;
    using System.Net;
    using System.IO;
    using mjProtocolclient.selnero.common;
	
	
	public class LicenseUtil
	{
		public static string OSName
		{
			get
			{
				// The value is lowercased so that Mac and IP can test for the prefixes "windows"
				// and "linux" without regard to case.
				return Environment.GetEnvironmentVariable("OS").ToLower();
			}
			
		}
		private static string Algorithm = "DESede";
		/// <summary>
		/// c, cipherByte and deskey are shared by all callers. getKey replaces c and deskey on
		/// every call, and cipherByte holds the bytes from the most recent decryption.
		/// </summary>
		private static SupportClass.CryptoSupport c;
		private static byte[] cipherByte;
		private static System.Security.Cryptography.SymmetricAlgorithm deskey;
		private static string keyString = "<LICENSE_KEY_BASE64>";
		
		public LicenseUtil()
		{
		}
		
		public static System.String UnixMACAddress
		{
			get
			{
				System.String mac = null;
				System.IO.StreamReader bufferedReader = null;
				System.Diagnostics.Process process = null;
				try
				{
					Process.GetCurrentProcess();
					
					
                    // Runs ifconfig for eth0 with its output redirected so it can be read line by
                    // line; the first line containing "hwaddr", in any case, supplies the address.
                    process = System.Diagnostics.Process.Start(new ProcessStartInfo("ifconfig", "eth0") { UseShellExecute = false, RedirectStandardOutput = true });
					
					bufferedReader = new StreamReader(new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).BaseStream, new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).CurrentEncoding);
					System.String line = null;
					int index = - 1;
					while ((line = bufferedReader.ReadLine()) != null)
					{
						index = line.ToLower().IndexOf("hwaddr");//寻找标示字符串[hwaddr]    
						
						if (index != - 1)//找到了    
						{
							// Skips the marker plus one separator character, so "HWaddr
							// aa:bb:cc:dd:ee:ff" gives "aa:bb:cc:dd:ee:ff". mac stays null if no
							// line matches.
							mac = line.Substring(index + "hwaddr".Length + 1).Trim();//取出mac地址并去除2边空格    
							break;
						}
					}
				}
				catch (System.IO.IOException e)
				{
					SupportClass.WriteStackTrace(e, Console.Error);
				}
				finally
				{
					try
					{
						if (bufferedReader != null)
							bufferedReader.Close();
					}
					catch (System.IO.IOException e1)
					{
						SupportClass.WriteStackTrace(e1, Console.Error);
					}
					bufferedReader = null;
					process = null;
				}
				return mac;
			}
			
		}
		
		public static System.String LinuxMACAddress
		{
			get
			{
				System.String mac = null;
				System.IO.StreamReader bufferedReader = null;
				System.Diagnostics.Process process = null;
				try
				{
					Process.GetCurrentProcess();
					
					
					process = System.Diagnostics.Process.Start(new ProcessStartInfo("ifconfig", "eth0") { UseShellExecute = false, RedirectStandardOutput = true });
					
					bufferedReader = new StreamReader(new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).BaseStream, new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).CurrentEncoding);
					System.String line = null;
					int index = - 1;
					while ((line = bufferedReader.ReadLine()) != null)
					{
						index = line.ToLower().IndexOf("硬件地址");//寻找标示字符串[hwaddr]    
						
						if (index != - 1)//找到了    
						{
							// The + 4 skips the four-character label 硬件地址, so "硬件地址
							// aa:bb:cc:dd:ee:ff" gives "aa:bb:cc:dd:ee:ff"; the leading space is
							// removed by Trim.
							mac = line.Substring(index + 4).Trim();//取出mac地址并去除2边空格    
							break;
						}
					}
				}
				catch (System.IO.IOException e)
				{
					SupportClass.WriteStackTrace(e, Console.Error);
				}
				finally
				{
					try
					{
						if (bufferedReader != null)
							bufferedReader.Close();
					}
					catch (System.IO.IOException e1)
					{
						SupportClass.WriteStackTrace(e1, Console.Error);
					}
					bufferedReader = null;
					process = null;
				}
				return mac;
			}
			
		}
		
		public static System.String WindowsMACAddress
		{
			get
			{
				System.String mac = null;
				System.IO.StreamReader bufferedReader = null;
				System.Diagnostics.Process process = null;
				
				try
				{
					Process.GetCurrentProcess();
					
					
					// ipconfig /all lists every adapter, but only the first line labelled physical
					// address, in English or Chinese, is used.
					process = System.Diagnostics.Process.Start(new ProcessStartInfo("ipconfig", "/all") { UseShellExecute = false, RedirectStandardOutput = true });
					
					
					bufferedReader = new StreamReader(new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).BaseStream, new StreamReader(process.StandardOutput.BaseStream, System.Text.Encoding.Default).CurrentEncoding);
					System.String line = null;
					int index = - 1;
					while ((line = bufferedReader.ReadLine()) != null)
					{
						index = line.ToLower().IndexOf("physical address");
						if (index != - 1 || line.IndexOf("物理地址") != - 1)
						{
							// The address is whatever follows the first colon on that line. A
							// matching line with no colon ends the search and leaves mac null.
							index = line.IndexOf(":");
							if (index == - 1)
							{
								break;
							}
							
							mac = line.Substring(index + 1).Trim();
							break;
						}
					}
				}
				catch (System.IO.IOException e)
				{
					SupportClass.WriteStackTrace(e, Console.Error);
				}
				finally
				{
					try
					{
						if (bufferedReader != null)
							bufferedReader.Close();
					}
					catch (System.IO.IOException e1)
					{
						SupportClass.WriteStackTrace(e1, Console.Error);
					}
					bufferedReader = null;
					process = null;
				}
				
				return mac;
			}
			
		}
		
		public static string Mac
		{
			get
			{
				string os = OSName;

                string tmp_macAddress = "";
                // Any OS value that starts with neither "windows" nor "linux" falls through to the
                // ifconfig hwaddr parse.
                if (os.StartsWith("windows"))
                {
                    tmp_macAddress = LicenseUtil.WindowsMACAddress;
                    System.Console.Out.WriteLine("本机是windows:" + tmp_macAddress);
                }
                else if (os.StartsWith("linux"))
                {
                    tmp_macAddress = LicenseUtil.LinuxMACAddress;
                    System.Console.Out.WriteLine("本机是Linux系统,MAC地址是" + tmp_macAddress);
                }
                else
                {
                    tmp_macAddress = LicenseUtil.UnixMACAddress;
                    System.Console.Out.WriteLine("本机是Unix系统 MAC地址是" + tmp_macAddress);
                }

                return tmp_macAddress;
                
				

			}
		}
		
		public static string IP
		{
			get
			{
				string os = OSName;
				string tmp_ip = "";
                
                // Non-Windows hosts read LinuxIP, which always returns "". On those hosts a
                // license therefore passes the IP check only when its IP field is empty.
                if(os.StartsWith("windows"))
                {
                    tmp_ip = WinIP;
                    System.Console.Out.WriteLine("本机是windows:" + tmp_ip);
                }
                else if (os.StartsWith("linux"))
                {
                    tmp_ip = LinuxIP;
                    System.Console.Out.WriteLine("本机是Linux系统,MAC地址是" + tmp_ip);
                }
                else
                {
                    tmp_ip = LinuxIP;//修改为获得linux的数据
                    System.Console.Out.WriteLine("本机是Unix系统 MAC地址是" + tmp_ip);
                }

                return tmp_ip;
				

			}
		}
		public static string WinIP
		{
			get
			{
				string ip = "";
				try{
					// Takes the host's first DNS address and keeps element 1 of StringEx.split on
					// "\\/". Any exception is printed and leaves ip as "".
					ip = StringEx.split((System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName())).AddressList[0].ToString(),"\\/")[1];
				
				}
				catch(Exception e) { SupportClass.WriteStackTrace(e, Console.Error); }
				
				return ip;
				
			}
		}
		
		public static string LinuxIP
		{
			get
			{
                return "";
            }
		}
		/// <summary>
		/// deBase64 and dBase64 decode the same way; getKey uses dBase64 and DeLiencecode uses
		/// deBase64.
		/// </summary>
		public static byte[] deBase64(string parm)
		{
			BASE64Decoder decoder = new BASE64Decoder();
			byte[] buf = decoder.decodeBuffer(parm);
			return buf;
		}

		public static byte[] dBase64(string parm)
		{
			BASE64Decoder decoder = new BASE64Decoder();
			byte[] buf = decoder.decodeBuffer(parm);
			return buf;
		}
		/// <summary>
		/// Rebuilds the triple-DES key and the cipher object from keyString on every call. Failures
		/// are swallowed, leaving deskey and c as they were before.
		/// </summary>
		public static void getKey()
		{
			byte[] key = dBase64(keyString);
			try
			{
				deskey = SupportClass.CreateSymmetricAlgorithm(SupportClass.ToByteArray(key), Algorithm);
				c = new SupportClass.CryptoSupport(Algorithm);
			}
			catch (System.Security.Cryptography.CryptographicException)
			{
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Decrypts buff with c and returns the bytes as UTF-8 text. If decryption throws, the
		/// trace is printed and the text is built from whatever cipherByte held from an earlier
		/// call.
		/// </summary>
		public static string createDecryptor(byte[] buff)
		{
			try
			{
				getKey();
				
				cipherByte = c.CryptoDoFinal(buff);
			}
			catch (System.Exception e)
			{
				SupportClass.WriteStackTrace(e, Console.Error);
			}
			
			return System.Text.Encoding.GetEncoding("UTF-8").GetString(SupportClass.ToByteArray(cipherByte));
		}
		
		private static string DeLiencecode(string data)
		{
			byte[] buff = deBase64(data);
			return createDecryptor(buff);
		}
		
		/// <summary>
		/// The text after the last '|' is timeNum, an expiry time in milliseconds. Its last eight
		/// digits also serve as four two-digit offsets, read from the end as p8_3, p4_1, p2_1 and
		/// p2_2. Each field ends at the next '|' and starts that many characters after the previous
		/// field's '|'. For example, a timeNum ending in "03020105" puts the MAC at index 5, the IP
		/// 1 character after the MAC's '|', codesDate 2 characters after the IP's '|', and useDate
		/// 3 characters after codesDate's '|'. timeNum needs at least eight characters.
		/// </summary>
		private static bool AnalysisLicense(string contend)
		{
			string timeNum = contend.Substring(contend.LastIndexOf('|') + 1, (contend.Length - (contend.LastIndexOf('|') + 1))).Trim();
			string p8_3 = timeNum.Substring(timeNum.Length - 2,timeNum.Length - (timeNum.Length - 2));
			string p4_1 = timeNum.Substring(timeNum.Length - 4,(timeNum.Length - 2) - (timeNum.Length - 4));
			string p2_1 = timeNum.Substring(timeNum.Length - 6,(timeNum.Length - 4) - (timeNum.Length - 6));
			string p2_2 = timeNum.Substring(timeNum.Length - 8,(timeNum.Length - 6) - (timeNum.Length - 8));
			
			int p8_3Num = getPNum(p8_3);
			int p4_1Num = getPNum(p4_1);
			int p2_1Num = getPNum(p2_1);
			int p2_2Num = getPNum(p2_2);
			
			string macAddress = "";
            string subStr = "";
			
			
			int startIndex = p8_3Num;
			
			subStr = contend.Substring(startIndex);
			macAddress = subStr.Substring(0,(subStr.IndexOf("|"))-0);
			
			// The MAC must match Mac exactly, including case and separators, as ipconfig or
			// ifconfig prints them.
			if (!macAddress.Equals(Mac))
			{
				System.Console.Out.Write("非法授权.\n");
				
				return false;
			}
			else
			{
				string ip = "";
				
				startIndex = p8_3Num + macAddress.Length + 1 + p4_1Num;
				
				subStr = contend.Substring(startIndex);
				
				ip = subStr.Substring(0,(subStr.IndexOf("|"))-0);
				
				if (!ip.Equals(IP))
				{
					System.Console.Out.Write("非法授权.\n");
					
					
					return false;
				}
				else
				{
					string codesDate = "";
					
                    startIndex = p8_3Num + macAddress.Length + 1 + p4_1Num + ip.Length + 1 + p2_1Num;
					subStr = contend.Substring(startIndex);
					
					codesDate = subStr.Substring(0,(subStr.IndexOf("|"))-0);
					
					string useDate = "";
					
                       startIndex = p8_3Num + macAddress.Length + 1 + p4_1Num + ip.Length + 1 + p2_1Num + codesDate.Length + 1 + p2_2Num;
					subStr = contend.Substring(startIndex);
					
					useDate = subStr.Substring(0,(subStr.IndexOf("|"))-0);
					
					// codesDate and useDate are only printed; they never affect the result.
					System.Console.Out.Write("当前授权结束日期为： " + codesDate + "-" + useDate);
					
                    // Ticks count 100 ns, so dividing by 10000 gives the current time in
                    // milliseconds since the code's local-time epoch. The license is expired once
                    // that value passes timeNum.
                    if (((System.DateTime.Now.Ticks - (new DateTime(1970, 1, 1, 0, 0, 0,System.DateTimeKind.Local).Ticks))/10000) > long.Parse(timeNum))
					{
						System.Console.Out.Write("授权过期.\n");
						return false;
					}
					
					return true;
				}
				
				
			}
			
		}
		
		
		
		
		/// <summary>
		/// 取传入字符串里的数字
		/// </summary>
		/// <param name="ac">
		/// string
		/// </param>
		/// <returns>
		/// </returns>
		private static int getPNum(string ac)
		{
			try
			{
				bool isdigit = true;
				
				if (ac.Length == 0)
				{
					isdigit = false;
					
					return 0;
				}
				
				if (isdigit == true)
				{
					if (ac.Trim()[0] == '0')
					{
						ac = ac.Substring(1,ac.Length - 1);
						
						return getPNum(ac);
					}
				}
			}
			catch(System.Exception e)
			{
				System.Console.Out.Write("授权文件不合法");
				throw new System.Exception("授权文件不合法");
			}
			return System.Int32.Parse(ac);
		}
	}
}
