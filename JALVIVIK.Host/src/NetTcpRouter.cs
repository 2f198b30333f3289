/*
 * Lets several WCF services share one public net.tcp port by reading each new connection's framing
 * preamble up to its Via record. The path of the Via address, trimmed of slashes, is looked up in
 * the route table that Add fills, and the connection is then relayed byte for byte to that
 * service's loopback port. Bytes read while parsing are buffered and replayed to the backend
 * first, so the backend still sees the whole preamble. A missing or unknown name gets a fault
 * record and the connection is closed. Start runs a dedicated accept thread; Stop ends it.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace JALVIVIK.Host
{
    /// <summary>
    /// net.tcp 端口路由：Mono 的 net.tcp 监听不能让多个 ServiceHost 共用一个端口，
    /// 这里在公共端口上读取连接前导中的 Via 地址，按服务名转发到该服务的内部端口。
    /// </summary>
    public class NetTcpRouter
    {
        /// <summary>
        /// Record type bytes matched while parsing the preamble; the fault type is written back
        /// when no route matches.
        /// </summary>
        private const byte VersionRecord = 0, ModeRecord = 1, ViaRecord = 2, FaultRecord = 8;
        private const string EndpointNotFound = "http://schemas.microsoft.com/ws/2006/05/framing/faults/EndpointNotFound";

        private readonly TcpListener listener;
        private volatile bool stopped;
        /// <summary>
        /// Keys ignore case, so a Via path "adminwcfservice" still finds "AdminWcfService". Values
        /// are loopback ports handed out by Add.
        /// </summary>
        private readonly ConcurrentDictionary<string, int> routes = new ConcurrentDictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public NetTcpRouter(IPAddress address, int port)
        {
            listener = new TcpListener(address, port);
        }

        /// <summary>
        /// 为服务分配一个空闲的内部端口并登记路由
        /// </summary>
        public int Add(string serviceName)
        {
            // Binding port 0 makes the system pick a free loopback port; the probe is stopped
            // straight away so the service host can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The indexer overwrites, so adding the same name twice routes to the latest port.
            routes[serviceName] = port;
            return port;
        }

        public void Start()
        {
            listener.Start();
            // The accept loop gets its own background thread because AcceptTcpClient blocks, and a
            // background thread does not keep the process alive.
            new Thread(() =>
            {
                while (!stopped)
                {
                    try
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        // 会话连接长期保持，每个连接用独立线程转发，不占线程池
                        new Thread(() => Forward(client)) { IsBackground = true }.Start();
                    }
                    catch (Exception)
                    {
                        // 停止时监听关闭，循环随之结束；其他接受错误忽略
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            // The flag is set before the listener stops, so when the blocked accept throws, the
            // loop sees the flag and exits instead of retrying.
            stopped = true;
            listener.Stop();
        }

        private void Forward(TcpClient client)
        {
            TcpClient backend = null;
            try
            {
                NetworkStream stream = client.GetStream();
                var head = new MemoryStream();
                // head collects every byte consumed so far so the backend can be given the
                // preamble unchanged.
                string via = ReadVia(stream, head);
                string name = via == null ? null : new Uri(via).AbsolutePath.Trim('/');
                if (name == null || !routes.TryGetValue(name, out int port))
                {
                    var writer = new BinaryWriter(stream, Encoding.UTF8);
                    writer.Write(FaultRecord);
                    // BinaryWriter writes a string as a 7-bit length prefix followed by UTF-8
                    // bytes, the same length format that ReadVia decodes.
                    writer.Write(EndpointNotFound);
                    writer.Flush();
                    // Returning still runs finally, which closes the client socket.
                    return;
                }
                // 关闭 Nagle：转发的小帧立即发出，不等对方确认
                client.NoDelay = true;
                backend = new TcpClient { NoDelay = true };
                backend.Connect(IPAddress.Loopback, port);
                NetworkStream target = backend.GetStream();
                // GetBuffer returns the whole backing array, which may be longer than the data, so
                // Length limits what is written.
                target.Write(head.GetBuffer(), 0, (int)head.Length);
                // Returns as soon as either direction finishes; finally then closes both sockets,
                // which ends the other copy.
                Task.WaitAny(stream.CopyToAsync(target), target.CopyToAsync(stream));
            }
            catch (Exception)
            {
            }
            finally
            {
                // backend is still null if the connect never happened or the fault path was taken.
                backend?.Close();
                client.Close();
            }
        }

        /// <summary>
        /// 读取前导直到 Via 记录（版本、模式记录原样保留在 head 中），返回 Via 地址
        /// </summary>
        private static string ReadVia(Stream stream, MemoryStream head)
        {
            while (true)
            {
                int record = Next(stream, head);
                if (record == VersionRecord)
                {
                    // A version record carries two more bytes, which are kept in head and skipped.
                    Next(stream, head);
                    Next(stream, head);
                }
                else if (record == ModeRecord)
                {
                    // A mode record carries one more byte.
                    Next(stream, head);
                }
                else if (record == ViaRecord)
                {
                    // The length is sent in 7-bit groups, low group first, and a set high bit
                    // means another byte follows. For example, 0x95 0x01 gives 0x15 | (1 << 7) =
                    // 149. The shift < 35 test stops after five bytes.
                    int length = 0, shift = 0, b;
                    do
                    {
                        b = Next(stream, head);
                        length |= (b & 0x7F) << shift;
                        shift += 7;
                    } while ((b & 0x80) != 0 && shift < 35);
                    var bytes = new byte[length];
                    for (int i = 0; i < length; i++)
                        bytes[i] = (byte)Next(stream, head);
                    return Encoding.UTF8.GetString(bytes);
                }
                else
                {
                    // Any other record before Via yields null, so Forward answers with the fault.
                    return null;
                }
            }
        }

        private static int Next(Stream stream, MemoryStream head)
        {
            // End of stream throws, which Forward catches before closing the connection.
            int b = stream.ReadByte();
            if (b < 0)
                throw new EndOfStreamException();
            head.WriteByte((byte)b);
            return b;
        }
    }
}
