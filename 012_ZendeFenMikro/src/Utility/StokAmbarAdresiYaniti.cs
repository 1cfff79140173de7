/*
 * Judges a service response body as success or failure, with the rule picked by service version:
 * versions from DuzeltilmisServisSurumu up, or 1 and below, defer to SunucuMetinYaniti.
 */
using System;

namespace ZendeFen.Mikro.Utility
{
    public static class StokAmbarAdresiYaniti
    {
        public const int DuzeltilmisServisSurumu = 4261004;

        public const string EskiServisBasariMetni = "Hata : Bilgiler kayıt edilemedi";
        public const string EskiServisHataMetni = "Bilgiler kayıt edilemedi";

        public static bool BasariliMi(string govde, int servisSurumu, out string mesaj)
        {
            if (servisSurumu >= DuzeltilmisServisSurumu || servisSurumu <= 1)
                return SunucuMetinYaniti.BasariliMi(govde, "OK", out mesaj);

            var parca = (govde ?? "").Trim().Trim('"');
            if (string.Equals(parca, EskiServisBasariMetni, StringComparison.Ordinal))
            {
                mesaj = "";
                return true;
            }

            // In this version range a bare OK, in any letter case, counts as failure, an empty
            // body gets its own message, and any other text is returned as the message.
            mesaj = string.Equals(parca, "OK", StringComparison.OrdinalIgnoreCase)
                ? EskiServisHataMetni
                : parca.Length == 0
                    ? "Sunucudan boş yanıt geldi."
                    : parca;
            return false;
        }
    }
}
