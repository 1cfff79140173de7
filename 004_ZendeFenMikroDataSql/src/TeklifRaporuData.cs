using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro.Teklif;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Data.Sql
{
    /// <summary>
    /// Teklif Raporu'nun okuma katmanı (TeklifRaporuData).
    ///
    /// Yalnızca okur: burada yazma ya da transaction yoktur, tüm komutlar ExecuteReader'dır.
    /// VERILEN_TEKLIFLER ve CARI_PERSONEL_TANIMLARI (ve cari birleşimleri) üzerinden okur.
    /// </summary>
    public static partial class TeklifRaporuData
    {
        // Döviz kuru; kur girilmemişse 1 alınır.
        private const string Kur = "(CASE WHEN ISNULL(t.tkl_doviz_kur,0) > 0 THEN t.tkl_doviz_kur ELSE 1 END)";

        /// <summary>
        /// Net line amount in local currency: gross minus the six discounts plus the four expenses,
        /// times the rate. Example: gross 1000, discounts 100, expenses 20, rate 30 gives (1000 -
        /// 100 + 20) * 30 = 27600.
        /// </summary>
        internal const string Net =
            "((t.tkl_Brut_fiyat - (t.tkl_iskonto1 + t.tkl_iskonto2 + t.tkl_iskonto3 + t.tkl_iskonto4 + t.tkl_iskonto5 + t.tkl_iskonto6) + (t.tkl_masraf1 + t.tkl_masraf2 + t.tkl_masraf3 + t.tkl_masraf4)) * " +
            Kur + ")";

        // Vergi dövizli saklanır — TL çeviri için `(tkl_vergi + tkl_masraf_vergi) * kur` gerekir;
        // net ile tutarlı kalması için aynı şekilde dönüştürülür.
        internal const string Kdv = "((t.tkl_vergi + ISNULL(t.tkl_masraf_vergi,0)) * " + Kur + ")";

        // Satırın teslim edilmiş payı (0..1) — dönen/açık tutarlar buradan türer.
        internal const string DonenOran =
            "(CASE WHEN t.tkl_miktar > 0 THEN (CASE WHEN t.tkl_teslim_miktar >= t.tkl_miktar THEN 1.0 ELSE t.tkl_teslim_miktar / t.tkl_miktar END) ELSE 0 END)";

        // Satır-durumu üyeliği: "açık" kapatılmamış ve tamamı teslim edilmemiş, "kapatılan" teslimi
        // tamamlanmadan kapatılmış satırdır.
        public const string AcikSatir =
            "(t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar)";
        /// <summary>
        /// Counts only lines closed before full delivery; a line closed after full delivery is
        /// neither open nor closed here, so its group can match the Sipariste state.
        /// </summary>
        public const string KapatilanSatir =
            "(t.TKL_KAPAT_FL = 1 AND t.tkl_teslim_miktar < t.tkl_miktar)";

        /// <summary>
        /// These repeat the AcikSatir and KapatilanSatir conditions inline; if a row-state rule
        /// changes, update the constants and these sums together or counts and filters drift apart.
        /// </summary>
        private const string AcikSayisi = "SUM(CASE WHEN (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar) THEN 1 ELSE 0 END)";
        private const string OnayBekleyenSayisi = "SUM(CASE WHEN (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar) AND t.tkl_OnaylayanKulNo = 0 THEN 1 ELSE 0 END)";
        private const string KapatilanSayisi = "SUM(CASE WHEN (t.TKL_KAPAT_FL = 1 AND t.tkl_teslim_miktar < t.tkl_miktar) THEN 1 ELSE 0 END)";

        // Grubun teslim edilmiş (dönen) net toplamı.
        private const string DonenToplam = "SUM(" + Net + " * " + DonenOran + ")";

        /// <summary>Grupta teslimatı olan satır sayısı — "kısmi teslim edildi" durumunun kaynağı.</summary>
        public const string TeslimliSayisi = "SUM(CASE WHEN t.tkl_teslim_miktar > 0 THEN 1 ELSE 0 END)";

        /// <summary>
        /// Grubun geçerliliği = AÇIK satırlarının en yakını (MIN). Açık satır yoksa NULL döner.
        /// </summary>
        public const string AcikGecerlilik =
            "MIN(CASE WHEN (t.TKL_KAPAT_FL = 0 AND t.tkl_miktar > t.tkl_teslim_miktar) THEN t.tkl_Gecerlilik_Sures END)";

        /// <summary>
        /// Smallest date SQL Server datetime accepts; earlier values would fail as parameters, so
        /// dates are clamped up to it.
        /// </summary>
        private static readonly DateTime SqlEnKucukTarih = new DateTime(1753, 1, 1);

        /// <summary>
        /// Raporun liste okuması — GROUP BY seri+sıra + HAVING. Durum süzgeci GRUPTAN SONRA bir
        /// yüklemdir (bkz. <see cref="DurumYuklemi"/>).
        /// </summary>
        public static List<TeklifRaporSatiri> Liste(SqlConnection openedconnection, TeklifRaporuIstegi istek, TeklifKapsami kapsam)
        {
            // A null request falls back to defaults, and the page size is then forced into 1..200,
            // so Liste always pages.
            istek = (istek ?? new TeklifRaporuIstegi()).Normalize();
            istek.Adet = ListeAdedi(istek.Adet);
            using (var cmd = openedconnection.CreateCommand())
            {
                cmd.CommandText = ListeMetni(istek, kapsam, cmd.Parameters, MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection));
                return Oku(cmd);
            }
        }

        /// <summary>
        /// Özet altbilgisi — 'Durum' süzgeci yok sayılarak, en çok 20 001 grup satırı üzerinden;
        /// 20 000'i aşan sonuç kırpılır ve özet kırpılmış olarak işaretlenir.
        /// </summary>
        public static TeklifRaporOzeti Ozet(SqlConnection openedconnection, TeklifRaporuIstegi istek, TeklifKapsami kapsam)
        {
            istek = (istek ?? new TeklifRaporuIstegi()).Normalize();
            // The summary drops the status filter and paging; with no page size, ListeMetni
            // applies the enCok cap instead.
            var ozetIstek = new TeklifRaporuIstegi { Baslangic = istek.Baslangic, Bitis = istek.Bitis, Durum = TeklifRaporDurumSuzgeci.Tumu, Arama = istek.Arama, Bugun = istek.Bugun }.Normalize();
            using (var cmd = openedconnection.CreateCommand())
            {
                // Reading one row beyond 20000 shows whether the result was cut, without a
                // separate COUNT query.
                cmd.CommandText = ListeMetni(ozetIstek, kapsam, cmd.Parameters, MikroSemaBilgisi.TeklifCariTipiKolonuVarMi(openedconnection), enCok: 20001);
                var satirlar = Oku(cmd);
                var kirpildi = satirlar.Count > 20000;
                if (kirpildi) satirlar.RemoveRange(20000, satirlar.Count - 20000);
                var ozet = TeklifRaporOzeti.Hesapla(satirlar, ozetIstek.Bugun, 50);
                ozet.Kirpildi = kirpildi;
                return ozet;
            }
        }

        /// <summary>
        /// Zero, negative or above-200 sizes all become 200.
        /// </summary>
        public static int ListeAdedi(int adet)
        {
            return adet > 0 && adet <= 200 ? adet : 200;
        }

        public static DateTime SqlTarihi(DateTime t)
        {
            return t < SqlEnKucukTarih ? SqlEnKucukTarih : t;
        }

        public static DateTime BitisSonrasi(DateTime bitis)
        {
            // The end date is exclusive on the following day, so every time of the end date is
            // included. At the last representable date no day is added, to avoid overflow.
            return SqlTarihi(bitis.Date < DateTime.MaxValue.Date ? bitis.Date.AddDays(1) : DateTime.MaxValue.Date);
        }
    }
}
