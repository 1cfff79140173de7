/*
 * Replaces per-dimension placeholder predicates in a SQL string with permission filters and
 * collects their parameters. For each dimension in scope, a null rule turns its placeholder into
 * (1=1), and a rule whose placeholder is absent throws. Afterwards, any leftover placeholder of
 * any dimension also becomes (1=1).
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using ZendeFen.Claude.Shared.Constants;

namespace ZendeFen.Claude.Shared.Yetki
{
    public static class YetkiSqlEnjektor
    {
        private static readonly Regex KalanSentinelRegex =
            new(@"\('__FENVELIA_YETKI_[A-Za-z0-9_]+__'\s*=\s*'__FENVELIA_YETKI_[A-Za-z0-9_]+__'\)", RegexOptions.Compiled);

        /// <summary>
        /// A literal compared to itself keeps the query valid before replacement, for example
        /// ('__FENVELIA_YETKI_Depo__' = '__FENVELIA_YETKI_Depo__').
        /// </summary>
        public static string Sentinel(string boyut) => $"('__FENVELIA_YETKI_{boyut}__' = '__FENVELIA_YETKI_{boyut}__')";

        public static (string SanitizedSql, Dictionary<string, object> ParametreEkleri) Enjekte(
            string sql,
            IEnumerable<YetkiKapsamiKolon> kapsam,
            IReadOnlyDictionary<string, YetkiKuralSonucu?> boyutKurallari)
        {
            var ekler = new Dictionary<string, object>();
            var localSql = sql;

            foreach (var kolon in kapsam)
            {
                var sentinel = Sentinel(kolon.Boyut);
                // A dimension missing from the dictionary leaves kural null, so it is treated like
                // an unrestricted one.
                boyutKurallari.TryGetValue(kolon.Boyut, out var kural);

                if (kural == null)
                {
                    if (localSql.Contains(sentinel))
                        localSql = localSql.Replace(sentinel, "(1=1)");
                }
                else
                {
                    if (!localSql.Contains(sentinel))
                        throw new YetkiEnjeksiyonHatasi(
                            $"Yetki boyutu '{kolon.Boyut}' icin kisit var ama sorguda sentinel bulunamadi (fail-closed).");
                    localSql = localSql.Replace(sentinel, $"({kural.Sql})");
                    foreach (var kv in kural.Parametreler)
                        ekler[kv.Key] = kv.Value;
                }
            }

            localSql = KalanSentinelRegex.Replace(localSql, "(1=1)");

            return (localSql, ekler);
        }
    }
}
