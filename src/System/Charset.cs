/*
 * Gives Java-style encoding calls over .NET. Charset is an Encoding whose byte and char
 * conversions all pass straight to the wrapped _DefaultEncoding. newEncoder and newDecoder hand
 * back the same object, so encoding and decoding share one instance. SocketSessionConfig applies
 * session options directly to the Socket it was built with, so a change takes effect on the live
 * connection at once.
 */
using System.Net.Sockets;
using System.Text;

namespace System
{
    /// <summary>
    /// Java's Charset: the .NET encoding of that name, which does all the work.
    /// </summary>
    public class Charset :System.Text.Encoding
    {
        internal Charset(Encoding encoding)
        {
            // Replaces the UTF-8 that the field initializer set.
            _DefaultEncoding = encoding;
        }

        internal static Charset defaultCharset()
        {
            return new Charset(Encoding.UTF8);
        }

        internal Charset newEncoder()
        {
            return this;
        }

        internal static Charset forName(string pName)
        {
            // Encoding.GetEncoding throws for a name .NET does not know, so an unknown charset
            // fails here rather than at its first use.
            return new Charset(Encoding.GetEncoding(pName));
        }

        internal Charset newDecoder()
        {
            return this;
        }

        public override int GetByteCount(char[] chars, int index, int count)
        {
            return _DefaultEncoding.GetByteCount(chars, index, count);
        }

        public override int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex)
        {
            return _DefaultEncoding.GetBytes(chars, charIndex, charCount, bytes, byteIndex);
        }

        public override int GetCharCount(byte[] bytes, int index, int count)
        {
            return _DefaultEncoding.GetCharCount(bytes, index, count);
        }

        public override int GetChars(byte[] bytes, int byteIndex, int byteCount, char[] chars, int charIndex)
        {
            return _DefaultEncoding.GetChars(bytes, byteIndex, byteCount, chars, charIndex);
        }

        public override int GetMaxByteCount(int charCount)
        {
            return _DefaultEncoding.GetMaxByteCount(charCount);
        }

        public override int GetMaxCharCount(int byteCount)
        {
            return _DefaultEncoding.GetMaxCharCount(byteCount);
        }
        public System.Text.Encoding _DefaultEncoding = Encoding.UTF8;


    }

    /// <summary>
    /// The socket options of a session.
    /// </summary>
    public class SocketSessionConfig
    {
        private Socket socket;

        internal SocketSessionConfig(Socket socket)
        {
            this.socket = socket;
        }

        public void setSoLinger(int seconds)
        {
            // A negative count turns lingering off; zero or more turns it on for that many
            // seconds. For example, 5 gives LingerOption(true, 5) and -1 gives (false, 0). With
            // lingering on and 0 seconds, closing drops unsent data and resets the connection.
            socket.LingerState = new LingerOption(seconds >= 0, Math.Max(seconds, 0));
        }

        public void setKeepAlive(bool on)
        {
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, on);
        }
    }
}
