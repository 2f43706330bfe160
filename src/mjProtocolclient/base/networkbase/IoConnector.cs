namespace mjProtocolclient.@base.networkbase
{
    /// <summary>
    /// This type has no members.
    /// </summary>
    public class IoConnector
    {
    }
}
