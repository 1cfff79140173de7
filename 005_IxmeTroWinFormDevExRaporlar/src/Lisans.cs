using System;
using System.IO;
using System.Net;
using System.Text;
using ZendeFen.Mikro;

namespace IxmeTro
{
    /// <summary>
    /// Desktop licence check: asks the service's licence port (1409) on the SQL server's host for one
    /// module (<c>GET /GetLisans/{modul}</c>). The answer is read with <see cref="MakineLisansiCevabi"/>;
    /// a refused, unreadable, expired or unreachable answer means the module is not licensed.
    /// </summary>
    public class Lisans
    {
        public const int LisansPort = 1409;

        private readonly MakineLisansiBilgisi _bilgi;

        private Lisans(MakineLisansiBilgisi bilgi)
        {
            _bilgi = bilgi ?? new MakineLisansiBilgisi();
        }

        /// <summary>Asks the licence port of <paramref name="server"/> (an SQL server name such as "host,port" or "host\instance").</summary>
        public static Lisans GetLisans(string server, string module)
        {
            try
            {
                string url = "http://" + Sunucu(server) + ":" + LisansPort + "/GetLisans/" + Uri.EscapeDataString(module ?? "");
                var istek = (HttpWebRequest)WebRequest.Create(url);
                istek.Method = "GET";
                istek.Timeout = 10000;
                istek.ReadWriteTimeout = 10000;
                istek.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                using (var cevap = (HttpWebResponse)istek.GetResponse())
                using (var okuyucu = new StreamReader(cevap.GetResponseStream(), Encoding.UTF8))
                    return new Lisans(MakineLisansiCevabi.Coz(okuyucu.ReadToEnd()));
            }
            catch (Exception)
            {
                return new Lisans(null);
            }
        }

        /// <summary>True only for a readable, unexpired answer whose module list names <paramref name="module"/>.</summary>
        public bool ModulLisansli(string module) => _bilgi.ModulLisansli(module);

        /// <summary>Host part of an SQL server name: "tcp:" prefix, ",port" and "\instance" dropped; "." and "(local)" are this machine.</summary>
        private static string Sunucu(string server)
        {
            string s = (server ?? "").Trim();
            if (s.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) s = s.Substring(4);
            int i = s.IndexOfAny(new[] { ',', '\\' });
            if (i >= 0) s = s.Substring(0, i);
            if (s == "" || s == "." || s.Equals("(local)", StringComparison.OrdinalIgnoreCase)) s = "127.0.0.1";
            return s;
        }
    }
}
