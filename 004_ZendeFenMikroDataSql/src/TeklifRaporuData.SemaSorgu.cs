/*
 * Builds the SQL for the offer report list, grouping VERILEN_TEKLIFLER rows by document series and
 * sequence, and reads the result into report rows. ListeMetni adds the row filters to WHERE, then
 * GROUP BY, then the status predicate from DurumYuklemi as HAVING, then ORDER BY and optional
 * paging, binding its own parameters into the caller's collection, so the text only works with
 * that same collection. Oku runs the command and maps each row through Satir, which reads columns
 * by position.
 */
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    public static partial class TeklifRaporuData
    {
        /// <summary>
        /// Raporun liste SQL'i. Durum süzgeçleri gruplamadan sonra HAVING yüklemi olarak eklenir;
        /// "Süresi geçti" için @bugun parametresi verilir.
        /// </summary>
        public static string ListeMetni(TeklifRaporuIstegi istek, TeklifKapsami kapsam, SqlParameterCollection p, bool cariTipiVar = true, int enCok = 0)
        {
            // Computed once because the same expression is both aggregated and used as the join
            // key for CARI_PERSONEL_TANIMLARI.
            string temsilci = TeklifSqlParcalari.Temsilci(cariTipiVar);
            // The 20 selected columns must keep this order, since Satir reads them by index 0 to
            // 19; acik_net takes each open line's net times its undelivered share, so net 100 with
            // 3 of 10 delivered gives 100 * (1 - 0.3) = 70.
            string sql =
                "SELECT t.tkl_evrakno_seri, t.tkl_evrakno_sira, MIN(t.tkl_evrak_tarihi) AS evrak_tarihi, " +
                "ISNULL(" + AcikGecerlilik + ", MIN(t.tkl_Gecerlilik_Sures)) AS gecerlilik, " +
                "MAX(t.tkl_cari_kod) AS cari_kodu, MAX(" + TeklifSqlParcalari.CariTipi(cariTipiVar) + ") AS cari_tipi, " +
                "MAX(" + TeklifSqlParcalari.Unvan(cariTipiVar) + ") AS cari_unvan, " +
                "MAX(" + temsilci + ") AS temsilci_kodu, MAX(ISNULL(cp.cari_per_adi,'')) AS temsilci_adi, " +
                "MAX(ISNULL(cp.cari_per_soyadi,'')) AS temsilci_soyadi, " +
                "COUNT(*) AS satir_sayisi, " + AcikSayisi + " AS acik_satir, " +
                OnayBekleyenSayisi + " AS onay_bekleyen_satir, " + KapatilanSayisi + " AS kapatilan_satir, " +
                "SUM(" + Net + ") AS net_tutar, SUM(" + Kdv + ") AS vergi, " +
                DonenToplam + " AS donen_net, " +
                "SUM(CASE WHEN (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar) THEN " + Net + " * (1 - " + DonenOran + ") ELSE 0 END) AS acik_net, " +
                "MAX(CAST(ISNULL(t.tkl_doviz_cins,0) AS int)) AS doviz_cinsi, " + TeslimliSayisi + " AS teslimli_satir " +
                "FROM VERILEN_TEKLIFLER AS t WITH (NOLOCK)" + TeklifSqlParcalari.Birlesimler(cariTipiVar) + " LEFT JOIN CARI_PERSONEL_TANIMLARI AS cp WITH (NOLOCK) ON cp.cari_per_kod = " + temsilci + " " +
                // İptal edilmiş satırlar düşürülür; kapatılmış satırlar korunur.
                "WHERE t.tkl_iptal = 0";

            // Tarih aralığı — alt sınır SQL'in en küçük tarihine sıkıştırılır, üst sınır bitiş gününün ertesidir.
            if (istek.Baslangic != System.DateTime.MinValue) { sql += " AND t.tkl_evrak_tarihi >= @baslangic"; p.AddWithValue("@baslangic", SqlTarihi(istek.Baslangic)); }
            // The upper bound is exclusive at midnight of the following day, so any time of day in
            // Bitis still includes the whole of that day.
            if (istek.Bitis != System.DateTime.MinValue) { sql += " AND t.tkl_evrak_tarihi < @bitisSonrasi"; p.AddWithValue("@bitisSonrasi", BitisSonrasi(istek.Bitis)); }
            // Kapsam.
            if (kapsam != null) sql += TeklifSqlParcalari.KapsamSuzgeci(kapsam.CariListelemeSecenek, kapsam.AktifGrup, kapsam.TemsilciKodu, p, cariTipiVar);
            // Arama — filtre gruptan ÖNCE: yalnız eşleşen satırların olduğu grup kalır.
            sql += TeklifSqlParcalari.AramaSuzgeci(istek.Arama, p);
            // All WHERE conditions, including search, come before grouping, so a group's counts
            // and totals cover only the lines that passed them.
            sql += " GROUP BY t.tkl_evrakno_seri, t.tkl_evrakno_sira";
            // Durum — grup yüklemi olarak HAVING'e girer.
            string durumYuklemi = DurumYuklemi(istek.Durum);
            if (durumYuklemi != null)
            {
                sql += " HAVING " + durumYuklemi;
                // Only the expired predicate refers to @bugun, so the parameter is added just in
                // that case.
                if (istek.Durum == TeklifRaporDurumSuzgeci.SuresiGecmis) p.AddWithValue("@bugun", SqlTarihi(istek.Bugun));
            }
            // Series and sequence break ties on the date, giving a stable order for OFFSET paging.
            sql += " ORDER BY MIN(t.tkl_evrak_tarihi) DESC, t.tkl_evrakno_seri, t.tkl_evrakno_sira";
            // Sayfalama OFFSET/FETCH ile; sayfa adedi yoksa en çok 'enCok' satır okunur.
            if (istek.Adet > 0)
            {
                // Imlec is a row offset into the ordered groups; SQL Server accepts OFFSET/FETCH
                // here because ORDER BY is always present.
                sql += " OFFSET @imlec ROWS FETCH NEXT @adet ROWS ONLY";
                p.AddWithValue("@imlec", istek.Imlec);
                p.AddWithValue("@adet", istek.Adet);
            }
            else if (enCok > 0)
            {
                // With no page size, the optional enCok cap applies; if both are zero or less,
                // every group is returned.
                sql += " OFFSET 0 ROWS FETCH NEXT @encok ROWS ONLY";
                p.AddWithValue("@encok", enCok);
            }
            return sql;
        }

        /// <summary>
        /// Durum süzgecinin grup yüklemi; süzgeç yoksa null. "Süresi geçti": en az 1 açık satır ve
        /// açık satırların geçerliliği bugünden önce.
        /// </summary>
        public static string DurumYuklemi(TeklifRaporDurumSuzgeci durum)
        {
            // Tumu or any unlisted value returns null, and ListeMetni then adds no HAVING.
            switch (durum)
            {
                case TeklifRaporDurumSuzgeci.Acik: return AcikSayisi + " > 0";
                case TeklifRaporDurumSuzgeci.OnayBekleyen: return OnayBekleyenSayisi + " > 0";
                case TeklifRaporDurumSuzgeci.KismiTeslim: return AcikSayisi + " > 0 AND " + TeslimliSayisi + " > 0";
                // True when no line is open and none was closed short of delivery.
                case TeklifRaporDurumSuzgeci.Sipariste: return AcikSayisi + " = 0 AND " + KapatilanSayisi + " = 0";
                case TeklifRaporDurumSuzgeci.Kapatilan: return AcikSayisi + " = 0 AND " + KapatilanSayisi + " > 0";
                // When a group has no open line, AcikGecerlilik is NULL, so both comparisons fail
                // and the group is dropped.
                case TeklifRaporDurumSuzgeci.SuresiGecmis: return AcikSayisi + " > 0 AND " + AcikGecerlilik + " >= '19010101' AND " + AcikGecerlilik + " < @bugun";
                default: return null;
            }
        }

        /// <summary>
        /// Reads every row into memory; the reader is disposed here, but the command is left to the
        /// caller.
        /// </summary>
        private static List<TeklifRaporSatiri> Oku(SqlCommand komut)
        {
            var satirlar = new List<TeklifRaporSatiri>();
            using (var rd = komut.ExecuteReader())
            {
                while (rd.Read()) satirlar.Add(Satir(rd));
            }
            return satirlar;
        }

        private static TeklifRaporSatiri Satir(SqlDataReader rd)
        {
            // Indexes follow the SELECT order in ListeMetni; the title is trimmed, other strings
            // are kept as read.
            return new TeklifRaporSatiri
            {
                EvrakSeri = SQL.GetSafeString(rd, 0), EvrakSira = SQL.GetSafeInt32(rd, 1), EvrakTarihi = SQL.GetSafeDateTime(rd, 2),
                GecerlilikTarihi = SQL.GetSafeDateTime(rd, 3), CariKodu = SQL.GetSafeString(rd, 4), CariTipi = SQL.GetSafeInt32(rd, 5),
                CariUnvan = SQL.GetSafeString(rd, 6).Trim(), TemsilciKodu = SQL.GetSafeString(rd, 7), TemsilciAdi = SQL.GetSafeString(rd, 8),
                TemsilciSoyadi = SQL.GetSafeString(rd, 9), SatirSayisi = SQL.GetSafeInt32(rd, 10), AcikSatir = SQL.GetSafeInt32(rd, 11),
                OnayBekleyenSatir = SQL.GetSafeInt32(rd, 12), KapatilanSatir = SQL.GetSafeInt32(rd, 13), NetTutar = SQL.GetSafeDouble(rd, 14), Vergi = SQL.GetSafeDouble(rd, 15),
                DonenNetTutar = SQL.GetSafeDouble(rd, 16), AcikNetTutar = SQL.GetSafeDouble(rd, 17), DovizCinsi = SQL.GetSafeInt32(rd, 18),
                TeslimliSatir = SQL.GetSafeInt32(rd, 19)
            };
        }
    }
}
