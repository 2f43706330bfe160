namespace mjProtocolclient.selnero.common
{
	
	/// <summary>
	/// Declares no members; being internal, it is visible only inside this assembly.
	/// </summary>
	internal class BASE64Decoder
	{
	}
}
