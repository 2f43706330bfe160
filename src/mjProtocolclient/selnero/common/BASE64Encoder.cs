namespace mjProtocolclient.selnero.common
{
    /// <summary>
    /// Declares no members; being internal, only code in this assembly can name it.
    /// </summary>
    internal class BASE64Encoder
    {
    }
}
