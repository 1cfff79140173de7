/*
 * Builds the order pick-list for F10Secim and records the chosen order's series and number. Sorgu
 * returns one row per series, number and customer with the remaining quantity summed, and Secildi
 * copies Seri and Sıra into the public fields.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Mikro.Siparis;

namespace IxmeTro.Win.Form.DevEx.F10
{
    /// <summary>
    /// Order picker: the open orders (not closed, with quantity left to deliver) of one type and kind,
    /// one row per order number; a series or customer code given narrows the list.
    /// </summary>
    public class F10_Siparis_Cagirma : F10Secim
    {
        private readonly enum_sip_tip _tip;
        private readonly enum_sip_cins _cins;
        private readonly string _seri;
        private readonly string _carikod;

        /// <summary>
        /// Results set only by Secildi; they keep their start values if the dialog is cancelled.
        /// </summary>
        public string _SiparisSeri = "";
        public int _SiparisSira;

        public F10_Siparis_Cagirma(SqlBaglantiBilgileri baglantibilgileri, string dbname, enum_sip_tip tip, enum_sip_cins cins, string seri, string carikod)
            : base(baglantibilgileri, dbname, "Sipariş Seçimi")
        {
            _tip = tip;
            _cins = cins;
            // Null becomes an empty string, which the query treats as no filter.
            _seri = seri ?? "";
            _carikod = carikod ?? "";
        }

        protected override SqlCommand Sorgu(SqlConnection baglanti)
        {
            // Example: order S/5 has a line of 10 ordered and 4 delivered and a line of 3 ordered
            // and 3 delivered; the second is dropped by sip_miktar > sip_teslim_miktar, so the row
            // shows Kalan Miktar 6, and Tarih is the earliest date among the remaining lines.
            var cmd = new SqlCommand(
                "SELECT sip_evrakno_seri AS [Seri], sip_evrakno_sira AS [Sıra], MIN(sip_tarih) AS [Tarih], sip_musteri_kod AS [Cari Kodu], " +
                "MAX(cari_unvan1) AS [Cari Ünvanı], SUM(sip_miktar - sip_teslim_miktar) AS [Kalan Miktar] " +
                "FROM SIPARISLER LEFT OUTER JOIN CARI_HESAPLAR ON cari_kod = sip_musteri_kod " +
                "WHERE sip_tip = @tip AND sip_cins = @cins AND sip_kapat_fl = 0 AND sip_miktar > sip_teslim_miktar " +
                "AND (@seri = '' OR sip_evrakno_seri = @seri) AND (@carikod = '' OR sip_musteri_kod = @carikod) " +
                "GROUP BY sip_evrakno_seri, sip_evrakno_sira, sip_musteri_kod ORDER BY sip_evrakno_seri, sip_evrakno_sira", baglanti);
            // The enums are passed as their int values.
            cmd.Parameters.AddWithValue("@tip", (int)_tip);
            cmd.Parameters.AddWithValue("@cins", (int)_cins);
            cmd.Parameters.AddWithValue("@seri", _seri);
            cmd.Parameters.AddWithValue("@carikod", _carikod);
            return cmd;
        }

        protected override void Secildi(DataRow satir)
        {
            // The column names match the aliases in the query, including the Turkish Sıra.
            _SiparisSeri = Convert.ToString(satir["Seri"]);
            _SiparisSira = Convert.ToInt32(satir["Sıra"]);
        }
    }
}
