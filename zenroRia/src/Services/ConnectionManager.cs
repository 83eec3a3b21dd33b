/*
 * Static helpers and shared settings for creating TCP sockets. CreateListener stores the parsed
 * address and port in static properties, which the endpoint properties then read.
 */
using System.Net;
using System.Net.Sockets;

namespace zenroRia.Services
{
    public class ConnectionManager
    {

        public static IPAddress ServerIPAddress { get; set; }

        public static IPAddress LocalIPAddress { get { return IPAddress.Loopback; } }

        public static int Port { get; set; }

        public static IPEndPoint EndPointServer { get { return new IPEndPoint(ServerIPAddress, Port); } }

        public static IPEndPoint EndPoint { get { return new IPEndPoint(IPAddress.Any, Port); } }
        
        
        /// <summary>
        /// ServerIPAddress is parsed and stored, but the listener binds to IPAddress.Any on Port,
        /// so it accepts on all IPv4 interfaces. Invalid address or port text throws. The backlog
        /// is 10 pending connections.
        /// </summary>
        public static Socket CreateListener(string server, string port)
        {
            ServerIPAddress = IPAddress.Parse(server);
            Port = Int32.Parse(port);
            Socket socket = null;
            try
            {
                socket = CreateSocket();
                socket.Bind(EndPoint);
                socket.Listen(10);
            }
            catch (Exception) 
            {
                throw;
            }

            return socket;
        }

        public static Socket CreateSocket()
        {
            return new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        }

        public static Socket CreateSocketClient(IPAddress ip)
        {
            return new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
        }

        public static IPAddress GetIp()
        {
            // Returns the first IPv4 address of the local host, or null when it has none.
            var host = Dns.GetHostByName(Dns.GetHostName()).AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return host;
        }
    }
}
