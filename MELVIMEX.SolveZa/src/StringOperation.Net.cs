/*
 * Network text helpers: a strict dotted IPv4 check, and resolving a host name to its first IPv4
 * address.
 */
using System.Net;
using System.Net.Sockets;

namespace MELVIMEX.SolveZa
{
    public static partial class StringOperation
    {
        /// <summary>
        /// 是否IPv4地址(四段0-255的数字)
        /// </summary>
        public static bool IsValidIP(string value)
        {
            IPAddress address;
            // The four-part split is required because IPAddress.TryParse also accepts short forms,
            // such as a single number, as IPv4 addresses.
            return value != null && value.Split('.').Length == 4 && IPAddress.TryParse(value, out address)
                && address.AddressFamily == AddressFamily.InterNetwork;
        }

        /// <summary>
        /// 主机名的第一个IPv4地址; 找不到时原样返回
        /// </summary>
        public static string GetServerIP(string hostName)
        {
            try
            {
                foreach (IPAddress address in Dns.GetHostAddresses(hostName))
                {
                    // IPv6 addresses are skipped, so the first IPv4 address in resolver order is
                    // returned.
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                        return address.ToString();
                }
            }
            catch (SocketException)
            {
            }
            // Reached when resolution fails with a SocketException or finds no IPv4 address, so
            // the caller always receives a usable string.
            return hostName;
        }
    }
}
