namespace com.jalneza.selnero.common
{
	/// <summary>
	/// Random looks for robot players: a name, a head image (1 to 8; MachineService gives the
	/// images above 4 sex 0) and the number of hands the robot stays for.
	/// </summary>
	public class RobotHelper
	{
		private static readonly string[] NAMES = { "Alex", "Bo", "Chen", "Dana", "Eli", "Fang", "Gao", "Hui", "Jun", "Kai", "Lan", "Ming", "Ning", "Ping", "Qing", "Rui" };
		private static System.Random random = new System.Random();

		public static string getRandomName()
		{
			lock (random)
			{
				return NAMES[random.Next(NAMES.Length)] + random.Next(100, 1000);
			}
		}

		public static int getRandomHeadImg()
		{
			lock (random)
			{
				return random.Next(1, 9);
			}
		}

		public static int getRandomPlayerNum()
		{
			lock (random)
			{
				return random.Next(3, 11);
			}
		}
	}
}
