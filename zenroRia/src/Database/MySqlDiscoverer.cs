using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
namespace zenroRia.Database
{
    /// <summary>
    /// Finds hosts on a /24 subnet that accept TCP connections on a port, by default the MySQL
    /// port.
    /// </summary>
    public class MySqlDiscoverer
    {
        public const int DefaultMySqlPort = 3306;
        
        // Χρόνος αναμονής για κάθε IP διεύθυνση σε χιλιοστά του δευτερολέπτου.
        // Για να αποφύγουμε πολύ αργές απαντήσεις, ορίζουμε ένα timeout.
        private const int ConnectionTimeoutMs = 300;

        /// <summary>
        /// Ανακαλύπτει διαθέσιμα MySQL instances σε ένα συγκεκριμένο subnet.
        /// </summary>
        /// <param name="subnetPrefix">Το subnet prefix π.χ. "192.168.1"</param>
        /// <param name="port">Η θύρα για δοκιμή, από προεπιλογή 3306</param>
        /// <returns>Μια λίστα με τις IP διευθύνσεις που απάντησαν σε αυτή τη θύρα</returns>
        public static async Task<List<string>> DiscoverMySqlInstancesAsync(string subnetPrefix, int port = DefaultMySqlPort)
        {
            var tasks = new List<Task<string>>();

            // Διατρέχουμε όλες τις πιθανές IP διευθύνσεις (1 έως 254)
            for (int i = 1; i <= 254; i++)
            {
                string ipAddress = $"{subnetPrefix}.{i}";
                // All 254 probes start at once and run concurrently, so the whole scan takes about
                // one timeout rather than 254.
                tasks.Add(CheckConnectionAsync(ipAddress, port));
            }
            // Περιμένουμε για όλες τις ερευνητικές εργασίες να ολοκληρωθούν.
            var results = await Task.WhenAll(tasks);

            // Φιλτράρουμε τα αποτελέσματα και επιστρέφουμε μόνο τις επιτυχείς συνδέσεις
            return results.Where(r => !string.IsNullOrEmpty(r)).ToList();
        }
        private static async Task<string> CheckConnectionAsync(string ipAddress, int port)
        {
            using (var client = new TcpClient())
            {
                try
                {
                    Task connectTask = client.ConnectAsync(ipAddress, port);

                    // Wait until either the connection succeeds or the timeout expires
                    if (await Task.WhenAny(connectTask, Task.Delay(ConnectionTimeoutMs)) == connectTask && client.Connected)
                    {
                        return ipAddress;
                    }
                }
                // Catch specific SocketException
                catch (SocketException) { }

                // Catch a cancelled connection attempt
                catch (TaskCanceledException) { }

                // General catch-all for any other unexpected exception
                catch { }

                // Return null if the connection failed for any reason
                return null;
            }
        }
    }
}
