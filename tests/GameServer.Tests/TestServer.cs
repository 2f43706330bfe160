using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using com.jalneza.base_Renamed.networkbase;
using com.jalneza.selnero.game;

namespace GameServer.Tests
{
    /// <summary>
    /// One server for the whole test run, started as the program starts it, on a free port.
    /// </summary>
    public static class TestServer
    {
        private static readonly object startLock = new object();
        private static int port = 0;

        public static int Port
        {
            get
            {
                lock (startLock)
                {
                    if (port == 0)
                    {
                        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                        probe.Start();
                        int free = ((IPEndPoint)probe.LocalEndpoint).Port;
                        probe.Stop();
                        GameServerStart.start(free, "test");
                        port = free;
                    }
                    return port;
                }
            }
        }
    }

    /// <summary>
    /// A game client on a loopback socket: frames go out through MsgEncoder and come back
    /// through MsgDecoder.
    /// </summary>
    public class TestClient : IDisposable
    {
        public TcpClient tcp;
        private NetworkStream stream;

        public TestClient()
            : this("127.0.0.1")
        {
        }

        /// <summary>
        /// A client from another loopback address, whose IP the server judges on its own.
        /// </summary>
        public TestClient(string localIp)
        {
            tcp = new TcpClient(new IPEndPoint(IPAddress.Parse(localIp), 0));
            tcp.Connect("127.0.0.1", TestServer.Port);
            stream = tcp.GetStream();
        }

        public static byte[] Frame(NetMsgBase msg)
        {
            IoBuffer buf = MsgEncoder.encode(msg);
            byte[] bytes = new byte[buf.remaining()];
            Array.Copy(buf.array(), buf.position(), bytes, 0, bytes.Length);
            return bytes;
        }

        public void SendBytes(byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Send(NetMsgBase msg)
        {
            SendBytes(Frame(msg));
        }

        /// <summary>
        /// The next message from the server, or null when none comes within the time.
        /// </summary>
        public NetMsgBase Receive(int timeoutMs = 5000)
        {
            tcp.ReceiveTimeout = timeoutMs;
            try
            {
                byte[] header = ReadExactly(8);
                int length = BitConverter.ToInt32(header, 0);
                byte[] frame = new byte[length + 8];
                Array.Copy(header, frame, 8);
                Array.Copy(ReadExactly(length), 0, frame, 8, length);
                return MsgDecoder.decode(IoBuffer.wrap(frame));
            }
            catch (System.IO.IOException)
            {
                return null;
            }
        }

        /// <summary>
        /// Skips other messages until one of type T comes.
        /// </summary>
        public T Receive<T>(int timeoutMs = 5000) where T : NetMsgBase
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                NetMsgBase msg = Receive((int)Math.Max(1, (end - DateTime.Now).TotalMilliseconds));
                if (msg is T)
                    return (T)msg;
                if (msg == null)
                    break;
            }
            return null;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n <= 0)
                    throw new System.IO.IOException("closed");
                read += n;
            }
            return data;
        }

        public void Dispose()
        {
            tcp.Close();
        }
    }
}
