/*
 * Classifies an IPAddress as local network or internet. Loopback, the private, link-local and
 * shared IPv4 ranges, and IPv6 link-, site- and unique-local addresses count as local, as do
 * IPv4-mapped IPv6 forms of those addresses, null and unknown address families. UzakMi is the
 * plain negation.
 */
using System.Net;
using System.Net.Sockets;

namespace ZendeFen.Mikro.Utility
{
    /// <summary>
    /// Gelen TCP kaynak IP'sinin "yerel ağ" mı "internet" mi olduğunu sınıflar.
    ///
    /// Yerel sayılanlar:
    ///   127.0.0.0/8, ::1 (loopback)
    ///   10.0.0.0/8
    ///   172.16.0.0/12
    ///   192.168.0.0/16
    ///   169.254.0.0/16  (APIPA)
    ///   100.64.0.0/10   (CGNAT)
    ///   fe80::/10       (link-local), fec0::/10 (site-local)
    ///   fc00::/7        (unique-local)
    ///   null ve tanınmayan adres aileleri
    /// </summary>
    public static class YerelAgIpSiniflandirici
    {
        /// <summary>
        /// IP yerel ağ adresi mi?
        /// </summary>
        public static bool YerelMi(IPAddress ip)
        {
            if (ip == null) return true; // boş adres: "yerel" varsay

            if (IPAddress.IsLoopback(ip))
                return true;

            if (ip.AddressFamily == AddressFamily.InterNetwork)
            {
                var octets = ip.GetAddressBytes();
                if (octets[0] == 10)       return true;                                   // 10/8
                if (octets[0] == 172 && octets[1] >= 16 && octets[1] <= 31) return true;  // 172.16/12
                if (octets[0] == 192 && octets[1] == 168) return true;                    // 192.168/16
                if (octets[0] == 169 && octets[1] == 254) return true;                    // 169.254/16 APIPA
                if (octets[0] == 100 && octets[1] >= 64 && octets[1] <=127) return true;  // 100.64/10 CGNAT
                return false;
            }

            if (ip.AddressFamily == AddressFamily.InterNetworkV6)
            {
                if (ip.IsIPv6LinkLocal || ip.IsIPv6SiteLocal) return true;                // fe80::/10 + fec0::/10
                if (ip.IsIPv4MappedToIPv6) return YerelMi(ip.MapToIPv4());                // ::ffff:a.b.c.d
                var bytes = ip.GetAddressBytes();
                // Masking off the lowest bit of the first byte matches both 0xFC and 0xFD, which
                // is the fc00::/7 block.
                if ((bytes[0] & 0xFE) == 0xFC) return true;                                // unique-local (RFC 4193 /7)
                return false;
            }

            return true; // tanınmayan AF — yerel varsay
        }

        /// <summary>Uzak (internet) IP mi.</summary>
        public static bool UzakMi(IPAddress ip) => !YerelMi(ip);
    }
}
