namespace mjProtocolclient.@base.networkbase
{
    /// <summary>
    /// This type adds nothing to IoConnector.
    /// </summary>
    public class NioSocketConnector : IoConnector
    {

    }
}
