using System;
using System.Data;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;

namespace IxmeTro.Win.Form.DevEx.F10
{
    /// <summary>
    /// Picker of filled orders waiting for their dispatch note: the rows of _SIPARIS_KARSILAMA_ARA_TABLO
    /// not yet transferred to Mikro; a series given narrows the list.
    /// </summary>
    public class F10_Siparis_Cagirma_Onayli : F10Secim
    {
        private readonly string _seri;

        public int _RECno = -1;

        public F10_Siparis_Cagirma_Onayli(SqlBaglantiBilgileri baglantibilgileri, string dbname, string seri)
            : base(baglantibilgileri, dbname, "Karşılanmış Sipariş Seçimi")
        {
            _seri = seri ?? "";
        }

        protected override SqlCommand Sorgu(SqlConnection baglanti)
        {
            var cmd = new SqlCommand(
                "SELECT RECno AS [Kayıt No], SiparisSeriNo AS [Seri], SiparisSiraNo AS [Sıra], SiparisKarsilanmaTarihi AS [Karşılanma Tarihi], EvrakTipi AS [Evrak Tipi] " +
                "FROM _SIPARIS_KARSILAMA_ARA_TABLO WHERE MikroyaAktarildi = 0 AND (@seri = '' OR SiparisSeriNo = @seri) ORDER BY RECno", baglanti);
            cmd.Parameters.AddWithValue("@seri", _seri);
            return cmd;
        }

        protected override void Secildi(DataRow satir)
        {
            _RECno = Convert.ToInt32(satir["Kayıt No"]);
        }
    }
}
