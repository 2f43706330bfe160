using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

/// <summary>
/// The converter's helper: Java library behaviour the converted code calls.
/// </summary>
public class SupportClass
{
	/// <summary>
	/// Java's Thread: Run holds the body, Start runs it on a thread of its own. The thread is a
	/// background thread, so it never keeps the process alive.
	/// </summary>
	public class ThreadClass : IThreadRunnable
	{
		private System.Threading.Thread threadField;

		public ThreadClass()
		{
			threadField = new System.Threading.Thread(new System.Threading.ThreadStart(Run));
			threadField.IsBackground = true;
		}

		public virtual void Run()
		{
		}

		public virtual void Start()
		{
			threadField.Start();
		}
	}

	/// <summary>
	/// Java's Calendar over a .NET Calendar object: each calendar keeps its own date, and one that
	/// was never set reads as now. Field numbers are Java's: 1 YEAR, 2 MONTH (from 0),
	/// 5 DAY_OF_MONTH, 7 DAY_OF_WEEK (Sunday = 1), 11 HOUR_OF_DAY, 12 MINUTE, 13 SECOND.
	/// Setting a field is lenient, as in Java: day 0 is the last day of the month before.
	/// </summary>
	public class CalendarManager
	{
		public static CalendarManager manager = new CalendarManager();

		private ConditionalWeakTable<System.Globalization.Calendar, object> dates = new ConditionalWeakTable<System.Globalization.Calendar, object>();

		public virtual DateTime GetDateTime(System.Globalization.Calendar calendar)
		{
			object d;
			return dates.TryGetValue(calendar, out d) ? (DateTime)d : DateTime.Now;
		}

		public virtual void SetDateTime(System.Globalization.Calendar calendar, DateTime date)
		{
			dates.AddOrUpdate(calendar, date);
		}

		public virtual int Get(System.Globalization.Calendar calendar, int field)
		{
			DateTime d = GetDateTime(calendar);
			switch (field)
			{
				case 1: return d.Year;
				case 2: return d.Month - 1;
				case 5: return d.Day;
				case 7: return (int)d.DayOfWeek + 1;
				case 11: return d.Hour;
				case 12: return d.Minute;
				case 13: return d.Second;
				case 14: return d.Millisecond;
				default: throw new ArgumentException("calendar field " + field);
			}
		}

		public virtual void Set(System.Globalization.Calendar calendar, int field, int fieldValue)
		{
			DateTime d = GetDateTime(calendar);
			int[] f = { d.Year, d.Month - 1, d.Day, d.Hour, d.Minute, d.Second, d.Millisecond };
			switch (field)
			{
				case 1: f[0] = fieldValue; break;
				case 2: f[1] = fieldValue; break;
				case 5: f[2] = fieldValue; break;
				case 11: f[3] = fieldValue; break;
				case 12: f[4] = fieldValue; break;
				case 13: f[5] = fieldValue; break;
				case 14: f[6] = fieldValue; break;
				default: throw new ArgumentException("calendar field " + field);
			}
			SetDateTime(calendar, Lenient(f[0], f[1], f[2], f[3], f[4], f[5], f[6]));
		}

		public virtual void Set(System.Globalization.Calendar calendar, int year, int month, int day, int hour, int minute, int second)
		{
			SetDateTime(calendar, Lenient(year, month, day, hour, minute, second, 0));
		}

		private static DateTime Lenient(int year, int month, int day, int hour, int minute, int second, int millisecond)
		{
			return new DateTime(year, 1, 1).AddMonths(month).AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(millisecond);
		}
	}

	/// <summary>
	/// Formats a date with a .NET pattern; a null pattern gives the general date and time.
	/// </summary>
	public static string FormatDateTime(string pattern, DateTime date)
	{
		return pattern == null ? date.ToString() : date.ToString(pattern, System.Globalization.CultureInfo.InvariantCulture);
	}

	public static void WriteStackTrace(Exception throwable, System.IO.TextWriter stream)
	{
		stream.Write(throwable.StackTrace);
		stream.Flush();
	}

	public static byte[] ToByteArray(string sourceString)
	{
		return System.Text.Encoding.UTF8.GetBytes(sourceString);
	}

	public static byte[] ToByteArray(byte[] source)
	{
		return source == null ? null : (byte[])source.Clone();
	}

	public static char[] ToCharArray(byte[] byteArray)
	{
		return System.Text.Encoding.UTF8.GetChars(byteArray);
	}

	public static Random Random = new Random();

	/// <summary>
	/// A DES key object made from the first eight bytes of the key material (Java's DESKeySpec).
	/// </summary>
	public static DESCryptoServiceProvider CreateDES(byte[] key, int offset)
	{
		DESCryptoServiceProvider des = new DESCryptoServiceProvider();
		byte[] k = new byte[8];
		Array.Copy(key, offset, k, 0, 8);
		des.Key = k;
		return des;
	}

	public static SymmetricAlgorithm CreateSymmetricAlgorithm(byte[] key, string algorithm)
	{
		SymmetricAlgorithm alg = CryptoSupport.CreateAlgorithm(algorithm);
		alg.Key = key;
		return alg;
	}

	/// <summary>
	/// Java's Cipher for a transformation such as "DES" or "DES/CBC/NoPadding". It must be given
	/// its mode and key (Init) before CryptoDoFinal; an uninitialised cipher throws.
	/// </summary>
	public class CryptoSupport
	{
		private string transformation;
		private ICryptoTransform transform;

		public CryptoSupport(string transformation)
		{
			this.transformation = transformation;
		}

		internal static SymmetricAlgorithm CreateAlgorithm(string transformation)
		{
			string[] parts = transformation.Split('/');
			SymmetricAlgorithm alg;
			switch (parts[0].ToUpperInvariant())
			{
				case "DES": alg = DES.Create(); break;
				case "DESEDE": alg = TripleDES.Create(); break;
				case "AES": alg = Aes.Create(); break;
				default: throw new CryptographicException("no such algorithm: " + parts[0]);
			}
			alg.Mode = parts.Length > 1 && parts[1].ToUpperInvariant() == "CBC" ? CipherMode.CBC : CipherMode.ECB;
			alg.Padding = parts.Length > 2 && parts[2].ToUpperInvariant() == "NOPADDING" ? PaddingMode.None : PaddingMode.PKCS7;
			return alg;
		}

		public virtual void Init(bool encrypt, SymmetricAlgorithm key)
		{
			SymmetricAlgorithm alg = CreateAlgorithm(transformation);
			alg.Key = key.Key;
			alg.IV = alg.Mode == CipherMode.CBC ? key.Key : new byte[alg.BlockSize / 8];
			transform = encrypt ? alg.CreateEncryptor() : alg.CreateDecryptor();
		}

		public virtual byte[] CryptoDoFinal(byte[] input)
		{
			if (transform == null)
				throw new InvalidOperationException("Cipher not initialized");
			return transform.TransformFinalBlock(input, 0, input.Length);
		}
	}
}
