namespace com.jalneza.selnero.common
{
	/// <summary>
	/// The short number people type to find a VIP table: six digits, drawn at random.
	/// </summary>
	public class RandomNumberUUID
	{
		public static int DestopRandomNumber
		{
			get
			{
				return System.Security.Cryptography.RandomNumberGenerator.GetInt32(100000, 1000000);
			}
		}
	}
}
