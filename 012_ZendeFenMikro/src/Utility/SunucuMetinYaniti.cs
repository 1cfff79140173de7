using System;

namespace ZendeFen.Mikro.Utility;

/// <summary>Düz metin dönen servis uçlarının yanıtını başarı/hata olarak ayırır.</summary>
public static class SunucuMetinYaniti
{
    /// <summary>
    /// Gövde (boşluk ve tırnak atılarak) beklenen başarı metniyse true; değilse mesaj, gövdenin
    /// kendisi ya da boş yanıt iletisidir.
    /// </summary>
    public static bool BasariliMi(string govde, string basariMetni, out string mesaj)
    {
        var parca = (govde ?? "").Trim().Trim('"');
        if (string.Equals(parca, basariMetni, StringComparison.OrdinalIgnoreCase))
        {
            mesaj = "";
            return true;
        }
        mesaj = parca.Length == 0 ? "Sunucudan boş yanıt geldi." : parca;
        return false;
    }
}
