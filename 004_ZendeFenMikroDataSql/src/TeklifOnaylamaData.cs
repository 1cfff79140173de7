/*
 * Builds and runs the SQL behind offer approval on VERILEN_TEKLIFLER. The listing query groups
 * pending open lines into one row per document (series, number), converts amounts with each line's
 * exchange rate, applies scope and search filters, and pages with OFFSET/FETCH; OnayBekleyenler
 * then reads its columns by position. Approve and reject are single UPDATE statements limited to
 * the same pending-open condition, so each returns how many lines it changed. KademeliOnayAcikMi
 * reads one byte of a database parameter, which the approval repository checks before approving.
 * Every text builder adds its parameters to the collection it is given, so that collection must
 * belong to the command that executes the text.
 */
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Teklif Onaylama (VERILEN_TEKLIFLER.tkl_OnaylayanKulNo): onay bekleyen listesi, onay ve red metinleri.
    /// </summary>
    public static class TeklifOnaylamaData
    {
        /// <summary>
        /// Rate multiplier: a positive tkl_doviz_kur is used as is, while NULL or 0 becomes 1. A
        /// line with price 100 and rate 30 adds 3000 to ara_toplam; with rate 0 it adds 100.
        /// </summary>
        private const string Kur =
            "(CASE WHEN ISNULL(t.tkl_doviz_kur,0) > 0 THEN t.tkl_doviz_kur ELSE 1 END)";

        /// <summary>
        /// Condition shared by OnayMetni and RedMetni: the line is not cancelled, not closed, not
        /// yet approved, and still has quantity left to deliver.
        /// </summary>
        public const string OnayBekleyenAcikSatir =
            "t.tkl_iptal = 0 AND t.TKL_KAPAT_FL = 0 AND t.tkl_OnaylayanKulNo = 0 AND t.tkl_miktar > t.tkl_teslim_miktar";

        public const int KademeliOnayParametresi = 5413;

        private static string CariTipi(bool cariTipiVar) => TeklifSqlParcalari.CariTipi(cariTipiVar);

        private static string Temsilci(bool cariTipiVar) => TeklifSqlParcalari.Temsilci(cariTipiVar);

        private static string Birlesimler(bool cariTipiVar) => TeklifSqlParcalari.Birlesimler(cariTipiVar);

        /// <summary>
        /// Uses the default byte position; the overloads all end in the transaction-aware version,
        /// called here with no transaction.
        /// </summary>
        public static bool KademeliOnayAcikMi(SqlConnection openedconnection)
        {
            return KademeliOnayAcikMi(openedconnection, KademeliOnayParametresi);
        }

        public static bool KademeliOnayAcikMi(SqlConnection openedconnection, int bayt)
        {
            return KademeliOnayAcikMi(openedconnection, null, bayt);
        }

        /// <param name="islem">Ayni SqlConnection uzerinde suren, taahhutlenmemis islem varsa ilet.</param>
        public static bool KademeliOnayAcikMi(SqlConnection openedconnection, SqlTransaction islem, int bayt)
        {
            using (var cmd = openedconnection.CreateCommand())
            {
                // SqlClient requires a command to carry its connection's pending transaction, so
                // callers inside one must pass it through islem.
                cmd.Transaction = islem;
                // Returns 0 when dbo.ONAYLI_EVRAKLAR does not exist or the parameter row is
                // missing; otherwise returns the single byte at position @bayt of Param_buf
                // (SUBSTRING counts from 1) as an int.
                cmd.CommandText =
                    "SELECT CASE WHEN OBJECT_ID(N'dbo.ONAYLI_EVRAKLAR', N'U') IS NULL THEN 0 " +
                    "ELSE ISNULL((SELECT TOP 1 CAST(SUBSTRING(Param_buf, @bayt, 1) AS int) " +
                    "FROM VERI_TABANI_PARAMETRELERI WITH (NOLOCK) WHERE Param_id = 200 AND Param_item = 0), 0) END";
                cmd.Parameters.AddWithValue("@bayt", bayt);

                object value = cmd.ExecuteScalar();
                // Any non-zero byte means tiered approval is on.
                return value != null && value != System.DBNull.Value && System.Convert.ToInt32(value) != 0;
            }
        }

        public static List<TeklifOnaylamaListItem> OnayBekleyenler(SqlConnection openedconnection, TeklifOnaylamaIstegi istek)
        {
            // Normalize runs first, then the page size is forced into 1..200 so paging always
            // applies: 0 or 500 becomes 200, and 50 stays 50.
            istek = (istek ?? new TeklifOnaylamaIstegi()).Normalize();
            istek.Adet = ListeAdedi(istek.Adet);

            // Probes the schema once per call; the result selects the join and column expressions
            // used in the query.
            bool cariTipiVar = MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection);
            using var cmd = openedconnection.CreateCommand();
            cmd.CommandText = ListeMetni(istek, cmd.Parameters, cariTipiVar);

            var list = new List<TeklifOnaylamaListItem>();
            using var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Ordinals 0-15 follow the SELECT order in ListeMetni, so adding or moving a
                // column there requires updating these indexes.
                list.Add(new TeklifOnaylamaListItem
                {
                    EvrakSeri = SQL.GetSafeString(reader, 0),
                    EvrakSira = SQL.GetSafeInt32(reader, 1),
                    EvrakTarihi = SQL.GetSafeDateTime(reader, 2),
                    GecerlilikTarihi = SQL.GetSafeDateTime(reader, 3),
                    CariKodu = SQL.GetSafeString(reader, 4),
                    CariTipi = SQL.GetSafeInt32(reader, 5),
                    CariUnvan = SQL.GetSafeString(reader, 6).Trim(),
                    TemsilciKodu = SQL.GetSafeString(reader, 7),
                    TemsilciAdi = SQL.GetSafeString(reader, 8),
                    TemsilciSoyadi = SQL.GetSafeString(reader, 9),
                    AraToplam = SQL.GetSafeDouble(reader, 10),
                    Iskonto = SQL.GetSafeDouble(reader, 11),
                    Masraf = SQL.GetSafeDouble(reader, 12),
                    Vergi = SQL.GetSafeDouble(reader, 13),
                    SatirSayisi = SQL.GetSafeInt32(reader, 14),
                    DovizCinsi = SQL.GetSafeInt32(reader, 15),
                });
            }
            return list;
        }

        public static int ListeAdedi(int adet) => adet > 0 && adet <= 200 ? adet : 200;

        public static string ListeMetni(TeklifOnaylamaIstegi istek, SqlParameterCollection p, bool cariTipiVar = true)
        {
            string kur = Kur;
            string cariTipiAlani = CariTipi(cariTipiVar);

            // One row per document: header fields come through MIN/MAX over its lines, amounts are
            // summed after rate conversion, and satir_sayisi counts the lines that pass the WHERE
            // clause and filters.
            string s =
                "SELECT t.tkl_evrakno_seri, t.tkl_evrakno_sira, MIN(t.tkl_evrak_tarihi) AS evrak_tarihi, " +
                "MIN(t.tkl_Gecerlilik_Sures) AS gecerlilik, MAX(t.tkl_cari_kod) AS cari_kodu, " +
                $"MAX({cariTipiAlani}) AS cari_tipi, " +
                $"MAX({TeklifSqlParcalari.Unvan(cariTipiVar)}) AS cari_unvan, " +
                $"MAX({Temsilci(cariTipiVar)}) AS temsilci_kodu, " +
                "MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, " +
                "SUM(t.tkl_Brut_fiyat * " + kur + ") AS ara_toplam, " +
                "SUM((t.tkl_iskonto1 + t.tkl_iskonto2 + t.tkl_iskonto3 + t.tkl_iskonto4 + t.tkl_iskonto5 + t.tkl_iskonto6) * " + kur + ") AS iskonto, " +
                "SUM((t.tkl_masraf1 + t.tkl_masraf2 + t.tkl_masraf3 + t.tkl_masraf4) * " + kur + ") AS masraf, " +
                "SUM((t.tkl_vergi + ISNULL(t.tkl_masraf_vergi,0)) * " + kur + ") AS vergi, " +
                "COUNT(*) AS satir_sayisi, MAX(CAST(ISNULL(t.tkl_doviz_cins,0) AS int)) AS doviz_cinsi " +
                "FROM VERILEN_TEKLIFLER AS t WITH (NOLOCK)" +
                Birlesimler(cariTipiVar) +
                " LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + Temsilci(cariTipiVar) + " " +
                "WHERE t.tkl_iptal = 0 AND t.TKL_KAPAT_FL = 0 AND t.tkl_OnaylayanKulNo = 0 AND t.tkl_miktar > t.tkl_teslim_miktar";

            // The scope filter, then the search filter, is appended to the WHERE clause before
            // GROUP BY, each adding its parameters to p.
            s += KapsamSuzgeci(istek, p, cariTipiVar);
            s += TeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);

            // Sorting by date descending, with series and number as tiebreakers, gives the stable
            // order that OFFSET paging needs; T-SQL also rejects OFFSET without ORDER BY.
            s += " GROUP BY t.tkl_evrakno_seri, t.tkl_evrakno_sira ORDER BY MIN(t.tkl_evrak_tarihi) DESC, t.tkl_evrakno_seri, t.tkl_evrakno_sira";

            // Imlec is the number of documents skipped: Imlec 200 with Adet 200 returns documents
            // 201-400. When Adet is 0 or less, the whole list is returned unpaged.
            if (istek.Adet > 0)
            {
                s += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
                p.AddWithValue("@imlec", istek.Imlec);
                p.AddWithValue("@adet", istek.Adet);
            }
            return s;
        }

        private static string KapsamSuzgeci(TeklifOnaylamaIstegi kapsam, SqlParameterCollection p, bool cariTipiVar)
        {
            // A null scope adds no filter and no parameters.
            if (kapsam == null) return "";
            return TeklifSqlParcalari.KapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p, cariTipiVar);
        }

        public static string OnayMetni(TeklifOnaylamaIstegi kapsam, SqlParameterCollection p, bool cariTipiVar = true) =>
            "UPDATE t SET t.tkl_lastup_date = GETDATE(), t.tkl_OnaylayanKulNo = @kullanici, t.tkl_cagrilabilir_fl = 1 FROM VERILEN_TEKLIFLER AS t" +
            Birlesimler(cariTipiVar) +
            " WHERE t.tkl_evrakno_seri = @seri AND t.tkl_evrakno_sira = @sira AND " + OnayBekleyenAcikSatir + KapsamSuzgeci(kapsam, p, cariTipiVar);

        public static string RedMetni(TeklifOnaylamaIstegi kapsam, SqlParameterCollection p, bool cariTipiVar = true) =>
            "UPDATE t SET t.tkl_lastup_date = GETDATE(), t.TKL_KAPAT_FL = 1, t.tkl_kapatmanedenkod = @neden FROM VERILEN_TEKLIFLER AS t" +
            Birlesimler(cariTipiVar) +
            " WHERE t.tkl_evrakno_seri = @seri AND t.tkl_evrakno_sira = @sira AND " + OnayBekleyenAcikSatir + KapsamSuzgeci(kapsam, p, cariTipiVar);

        public static int Onayla(SqlConnection openedconnection, string evrakSeri, int evrakSira, int mikroKullaniciNo, TeklifOnaylamaIstegi kapsam = null)
        {
            bool cariTipiVar = MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection);
            using var cmd = openedconnection.CreateCommand();
            cmd.CommandText = OnayMetni(kapsam, cmd.Parameters, cariTipiVar);
            cmd.Parameters.AddWithValue("@kullanici", mikroKullaniciNo);
            cmd.Parameters.AddWithValue("@seri", evrakSeri ?? "");
            cmd.Parameters.AddWithValue("@sira", evrakSira);
            // The result is the rows-affected count, one for each changed line.
            return cmd.ExecuteNonQuery();
        }

        public static int Reddet(SqlConnection openedconnection, string evrakSeri, int evrakSira, string kapamaNedeni, TeklifOnaylamaIstegi kapsam = null)
        {
            bool cariTipiVar = MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection);
            using var cmd = openedconnection.CreateCommand();
            cmd.CommandText = RedMetni(kapsam, cmd.Parameters, cariTipiVar);
            // The reason is written as passed, with null becoming an empty string; this method
            // neither trims it nor looks it up in KAPAMA_NEDENLERI_TANIMLARI.
            cmd.Parameters.AddWithValue("@neden", kapamaNedeni ?? "");
            cmd.Parameters.AddWithValue("@seri", evrakSeri ?? "");
            cmd.Parameters.AddWithValue("@sira", evrakSira);
            return cmd.ExecuteNonQuery();
        }
    }
}
