namespace mjProtocolclient.selnero.common
{
    /// <summary>
    /// Bytes to Base64 text; being internal, only code in this assembly can name it.
    /// </summary>
    internal class BASE64Encoder
    {
        public virtual string encode(byte[] data)
        {
            return System.Convert.ToBase64String(data);
        }
    }
}
