namespace com.jalneza.selnero.constant
{
	/// <summary>
	/// Has no members.
	/// </summary>
	public class GameSocketConstant
	{
	}
}
