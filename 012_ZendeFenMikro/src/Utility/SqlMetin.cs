/*
 * Prepares text for splicing into SQL string literals and IN lists by doubling quotes or by
 * filtering characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Utility
{
    public static class SqlMetin
    {
        public static string Kacir(string metin)
        {
            return (metin ?? "").Replace("'", "''");
        }

        /// <summary>
        /// For "A,B'C" this gives "A','B''C"; the caller supplies the outer pair of quotes.
        /// </summary>
        public static string KodListesi(string virgullu)
        {
            return Kacir(virgullu).Replace(",", "','");
        }

        public static string KodListesi(IEnumerable<string> kodlar)
        {
            return string.Join("','", (kodlar ?? Enumerable.Empty<string>()).Select(Kacir));
        }

        /// <summary>
        /// Every other character is dropped, so "1, 2;x3" becomes "1, 23".
        /// </summary>
        public static string SayiListesi(string virgullu)
        {
            return new string((virgullu ?? "").Where(c =>
                (c >= '0' && c <= '9') || c == ',' || c == ' ' || c == '-').ToArray());
        }
    }
}
