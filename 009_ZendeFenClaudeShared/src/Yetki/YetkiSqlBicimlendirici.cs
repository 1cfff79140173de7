/*
 * Builds parameterized SQL filter fragments from code lists. Each builder returns null for an
 * empty list, meaning no restriction, while ReddetHepsi returns 1=0, which matches no rows. Code
 * values never enter the SQL text.
 */
using System.Collections.Generic;
using ZendeFen.Claude.Shared.Constants;

namespace ZendeFen.Claude.Shared.Yetki
{
    public static class YetkiSqlBicimlendirici
    {
        public static YetkiKuralSonucu? Kolon(string boyut, string kolon, YetkiOperator op, IReadOnlyList<string> kodlar)
        {
            if (kodlar.Count == 0) return null;
            var (inList, prms) = Parametrele(boyut, kodlar);
            // Any operator other than In produces NOT IN.
            var keyword = op == YetkiOperator.In ? "IN" : "NOT IN";
            return new YetkiKuralSonucu
            {
                Sql = $"{kolon} {keyword} ({inList})",
                Parametreler = prms
            };
        }

        public static YetkiKuralSonucu? CariAltSorgu(string kolon, string visKolon, IReadOnlyList<string> kodlar)
        {
            if (kodlar.Count == 0) return null;
            // Names always use the Cari prefix here, so codes A,B become @yk_Cari_0, @yk_Cari_1
            // inside a subquery on CARI_HESAPLAR.
            var (inList, prms) = Parametrele("Cari", kodlar);
            return new YetkiKuralSonucu
            {
                Sql = $"{kolon} IN (SELECT cari_kod FROM CARI_HESAPLAR WHERE {visKolon} IN ({inList}))",
                Parametreler = prms
            };
        }

        // Depo pozitif: bos gizli listesi => hicbir ek kisit yok (tum depo satirlari gorunur).
        public static YetkiKuralSonucu? DepoPozitif(string boyut, string kolon, IReadOnlyList<string> gizliKodlar)
        {
            if (gizliKodlar.Count == 0) return null;
            var (inList, prms) = Parametrele(boyut, gizliKodlar);
            // Besides excluding the hidden codes, this also drops rows whose column equals 0.
            return new YetkiKuralSonucu
            {
                Sql = $"{kolon} NOT IN ({inList}) AND {kolon} <> 0",
                Parametreler = prms
            };
        }

        // Fail-closed: hicbir satir donmez.
        public static YetkiKuralSonucu ReddetHepsi() => new() { Sql = "1=0" };

        private static (string InList, Dictionary<string, object> Prms) Parametrele(string boyut, IReadOnlyList<string> kodlar)
        {
            var isimler = new List<string>(kodlar.Count);
            var prms = new Dictionary<string, object>(kodlar.Count);
            for (int i = 0; i < kodlar.Count; i++)
            {
                var paramAdi = $"@yk_{boyut}_{i}";
                isimler.Add(paramAdi);
                prms[$"yk_{boyut}_{i}"] = kodlar[i];
            }
            return (string.Join(", ", isimler), prms);
        }
    }
}
