namespace System
{
    /// <summary>
    /// This type has no members.
    /// </summary>
    public class ProtocolDecoderOutput
    {
    }
}
