/*
 * Byte order enum whose only member is LITTLE_ENDIAN.
 */
namespace mjProtocolclient.@base.networkbase
{
    public enum ByteOrder { LITTLE_ENDIAN }
}
