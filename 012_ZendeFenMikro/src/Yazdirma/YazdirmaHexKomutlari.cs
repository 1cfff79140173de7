/*
 * Turns a hand-written hex command string into bytes by removing separators first and then reading
 * the digits in pairs. Blank or separator-only input gives an empty array. An odd digit count or a
 * non-hex pair throws ArgumentException that quotes the original input.
 */
using System;
using System.Globalization;
using System.Text;

namespace ZendeFen.Mikro.Yazdirma;

/// <summary>
/// Yazıcıya gönderilecek hexadecimal komut dizilerini byte dizisine çevirir.
/// </summary>
public static class YazdirmaHexKomutlari
{
    // Ayraç olarak boşluk, '-' ve ':' kabul edilir: '1A-00-B6', '1A 00 B6' veya '1A:00:B6'.
    private static bool Ayrac(char c) => char.IsWhiteSpace(c) || c == '-' || c == ':';

    public static byte[] Coz(string hex)
    {
        if (string.IsNullOrWhiteSpace(hex))
            return Array.Empty<byte>();

        var hane = new StringBuilder(hex.Length);
        foreach (var c in hex)
        {
            if (!Ayrac(c))
                hane.Append(c);
        }

        var metin = hane.ToString();
        if (metin.Length == 0)
            return Array.Empty<byte>();

        if (metin.Length % 2 != 0)
            throw new ArgumentException($"Hex komut dizisi çift haneli olmalı: '{hex}'");

        var sonuc = new byte[metin.Length / 2];
        for (var i = 0; i < sonuc.Length; i++)
        {
            // For example, "1B 40" is reduced to "1B40" and then parsed into bytes 0x1B and 0x40.
            if (!byte.TryParse(metin.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out sonuc[i]))
                throw new ArgumentException($"Hex komut dizisinde geçersiz karakter: '{hex}'");
        }

        return sonuc;
    }
}
