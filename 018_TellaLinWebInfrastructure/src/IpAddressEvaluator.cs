/*
 * Classifies IP addresses as private or host-local, and reads a client address from the request's
 * server variables. The type initializer runs the static fields in their textual order: the first
 * IPv4 address of the host's DNS entry, then that address's mask taken from the network adapters,
 * then the network address and the network built from them. If any of these steps throws, the
 * first use of the class fails with a TypeInitializationException.
 */
namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Web;
    using PrilaVia.Utils.IoC;

    /// <summary>
    /// Helper for IP computations IPv4/IPv6
    /// </summary>
    public static class IpAddressEvaluator
    {
        private static readonly IPAddress LOCAL_IP_ADDRESS = GetLocalIpAddress();

        /// <summary>
        /// Throws ArgumentException when no adapter carries the address returned by DNS.
        /// </summary>
        private static readonly IPAddress LOCAL_IP_SUBNET = LOCAL_IP_ADDRESS.GetSubnetMask();

        private static readonly IPAddress LOCAL_IP_NETWORK = LOCAL_IP_ADDRESS.GetNetworkAddress(LOCAL_IP_SUBNET);

        private static readonly IPNetwork2 LOCAL_NETWORK = IPNetwork2.Parse(LOCAL_IP_NETWORK, LOCAL_IP_SUBNET); 

        /// <summary>
        /// These fixed private, link-local and loopback ranges are matched by IsLocalNetworkAddress
        /// and act as a pre-check for IPv6 addresses in IsLocalAddressWithinHost.
        /// </summary>
        private static readonly List<IPNetwork2> localNetworks = new()
        {
            IPNetwork2.Parse("fd00::/8"),
            IPNetwork2.Parse("192.168.0.0/16"),
            IPNetwork2.Parse("172.16.0.0/12"),
            IPNetwork2.Parse("10.0.0.0/8"),
            IPNetwork2.Parse("fe80::/10"),
            IPNetwork2.Parse("169.254.0.0/16"),
            IPNetwork2.Parse("::1")
        };

        /// <summary>
        /// Scans every adapter's unicast addresses and returns the IPv4 mask of the first exact
        /// match. Only IPv4 entries are compared, so an IPv6 argument always ends in the
        /// ArgumentException.
        /// </summary>
        public static IPAddress GetSubnetMask(this IPAddress address)
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation unicastIPAddressInformation in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (unicastIPAddressInformation.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        if (address.Equals(unicastIPAddressInformation.Address))
                        {
                            return unicastIPAddressInformation.IPv4Mask;
                        }
                    }
                }
            }
            throw new ArgumentException(string.Format("Can't find subnetmask for IP address '{0}'", address));
        }

        public static IPAddress GetNetworkAddress(this IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] networkAddressBytes = new byte[ipAdressBytes.Length];
            for (int i = 0; i < networkAddressBytes.Length; i++)
            {
                networkAddressBytes[i] = (byte)(ipAdressBytes[i] & (subnetMaskBytes[i]));
            }
            return new IPAddress(networkAddressBytes);
        }

        /// <summary>
        /// Returns the first IPv4 address in the DNS entry of the local host name and ignores IPv6
        /// entries.
        /// </summary>
        public static IPAddress GetLocalIpAddress()
        {
            foreach (var ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip;
            }
            throw new Exception("No network adapters with a local IP address in the system!");
        }


        /// <summary>
        /// Evaluates if a specific IP address is located within the prvate address ranges of ipv4 and ipv6
        /// </summary>
        public static bool IsLocalNetworkAddress(this IPAddress address)
        {
            // A null address returns false before anything is logged.
            if (address == null)
            {
                return false;
            }

            IoC.TechLogService.LogMethodInvocation(typeof(IpAddressEvaluator), "IsLocalNetworkAddress", address);
            return localNetworks.Any(network => network.Contains(address));
        }

        /// <summary>
        /// Evaluates if the address is local to the current host
        /// </summary>
        public static bool IsLocalAddressWithinHost(this IPAddress address)
        {
            // Logs the call before the null check, so null calls are logged too.
            IoC.TechLogService.LogMethodInvocation(typeof(IpAddressEvaluator), "IsLocalAddressWithinHost");
            if (address == null)
            {
                return false;
            }

            try
            {
                switch (address.AddressFamily)
                {
                    case AddressFamily.InterNetwork:
                        // IPv4 addresses count as local only within this host's own subnet, not
                        // within the fixed private ranges.
                        if (LOCAL_NETWORK.Contains(address))
                        {
                            IoC.TechLogService.LogFieldContent(typeof(IpAddressEvaluator), "IsLocalAddress", "true");
                            return true;
                        }
                        break;
                    case AddressFamily.InterNetworkV6:
                        // For IPv6 addresses within the fixed local ranges, a reverse and forward
                        // DNS lookup is used: an IPv4 address of the peer inside this host's subnet
                        // counts as local, and a single link-local result also counts. DNS failures
                        // end up as false.
                        if (!localNetworks.Any(network => network.Contains(address)))
                        {
                            break;
                        }
                        // The reverse lookup can throw a SocketException, which is logged as a
                        // warning and leads to false.
                        IPHostEntry hostEntry = Dns.GetHostEntry(address);
                        // With several addresses, only the first IPv4 address is tested against
                        // the host subnet. With exactly one address, it must be IPv6 link-local.
                        if (hostEntry.AddressList.Length > 1)
                        {
                            var ipAddress = hostEntry.AddressList.FirstOrDefault(
                                h => h.AddressFamily == AddressFamily.InterNetwork);
                            if (ipAddress != null && LOCAL_NETWORK.Contains(ipAddress))
                            {
                                IoC.TechLogService.LogFieldContent(typeof(IpAddressEvaluator), "IsLocalAddress", "true");
                                return true;
                            }
                        }
                        else if (hostEntry.AddressList.Length == 1)
                        {
                            if (hostEntry.AddressList[0].IsIPv6LinkLocal)
                            {
                                IoC.TechLogService.LogFieldContent(typeof(IpAddressEvaluator), "IsLocalAddress", "true");
                                return true;
                            }
                        }
                        break;
                }
            }
            catch (SocketException s)
            {
                IoC.TechLogService.LogWarning(typeof(IpAddressEvaluator), s.Message);
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogException(typeof(IpAddressEvaluator), e);
            }

            // Every path that has not returned true ends here, including other address families
            // and caught exceptions.
            IoC.TechLogService.LogFieldContent(typeof(IpAddressEvaluator), "IsLocalAddress", "false");
            return false;
        }

        /// <summary>
        /// Determines the remoteAddress from http the request context
        /// </summary>
        public static IPAddress GetXForwardedFor(this HttpContextBase context)
        {
            context = context ?? new HttpContextWrapper(HttpContext.Current);

            // A missing header or an empty value yields null; REMOTE_ADDR is not consulted here.
            var ipString = context.Request.ServerVariables.AllKeys.Contains("HTTP_X_FORWARDED_FOR")
                               ? context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"]
                               : null;

            if (string.IsNullOrEmpty(ipString))
            {
                return null;
            }

            try
            {
                if (ipString.Contains(","))
                    ipString = ipString.Split(',').First().Trim();

                // A value that cannot be parsed is logged and yields null instead of throwing.
                return IPAddress.Parse(ipString);
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogError(typeof(IpAddressEvaluator), "GetXForwardedFor", ipString, e.Message);
            }

            return null;
        }

        /// <summary>
        /// Determines the remoteAddress from http the request context.
        /// </summary>
        public static IPAddress GetRemoteIpAddress(HttpContextBase context = null)
        {
            context = context ?? new HttpContextWrapper(HttpContext.Current);

            // The header value is parsed without splitting. A comma-separated list fails to parse,
            // is logged and yields null, and REMOTE_ADDR is not tried in that case.
            string ipString = context.Request.ServerVariables.AllKeys.Contains("HTTP_X_FORWARDED_FOR")
                               ? context.Request.ServerVariables["HTTP_X_FORWARDED_FOR"]
                               : null;

            if (string.IsNullOrEmpty(ipString))
            {
                // REMOTE_ADDR is used only when the forwarded header is missing or empty.
                ipString = context.Request.ServerVariables.AllKeys.Contains("REMOTE_ADDR")
                               ? context.Request.ServerVariables["REMOTE_ADDR"]
                               : null;
            }

            try
            {
                if (!string.IsNullOrEmpty(ipString))
                {
                    return IPAddress.Parse(ipString);
                }
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogError(typeof(IpAddressEvaluator), "GetRemoteIpAddress", ipString, e.Message);
            }

            return null;
        }
    }
}
