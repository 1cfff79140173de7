using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Yazdirma
{
    public static partial class FiyatEtiketiKurali
    {
        /// <summary>
        /// The label form names for a pick list: blank names dropped, each name once (ordinal),
        /// sorted. A null list gives an empty one.
        /// </summary>
        public static List<string> FormListesi(IEnumerable<string>? adlar)
            => (adlar ?? Enumerable.Empty<string>())
                .Where(a => !string.IsNullOrWhiteSpace(a))
                .Distinct(StringComparer.Ordinal)
                .OrderBy(a => a, StringComparer.Ordinal)
                .ToList();
    }
}
