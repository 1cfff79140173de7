using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Vergiler;

namespace Fenvelia.App.Win.Mikro
{
    /// <summary>
    /// Desktop start: reads the connection settings from data/sqlbaglantibilgileri.xml beside the
    /// program, builds the <see cref="MikroUygulamaBilgileri"/> every screen takes (and the
    /// <see cref="AppBase"/> values the screens read) and opens the main form.
    /// </summary>
    public static class Program
    {
        public const string BaglantiDosyasi = "sqlbaglantibilgileri.xml";

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(AnaFormuKur(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")));
        }

        /// <summary>
        /// The main form over the settings of <paramref name="veriKlasoru"/>. When the database
        /// cannot be read the form still opens with the connection values and shows the error.
        /// </summary>
        public static AnaMenu AnaFormuKur(string veriKlasoru)
        {
            var mub = new MikroUygulamaBilgileri();
            string hata = "";
            try
            {
                UygulamaBilgileriniKur(mub, Path.Combine(veriKlasoru, BaglantiDosyasi));
            }
            catch (Exception ex)
            {
                hata = ex.Message;
            }
            return new AnaMenu(mub, hata);
        }

        /// <summary>
        /// Connection and database names from the settings file; then the currency names of the main
        /// database and, from the firm database, the general ("IxmeTro") and the user's ("ixmetro")
        /// parameters and the tax definitions held in them.
        /// </summary>
        public static void UygulamaBilgileriniKur(MikroUygulamaBilgileri mub, string ayarDosyasi)
        {
            mub.baglantibilgileri = new SqlBaglantiBilgileri(ayarDosyasi);
            XElement kok = XDocument.Load(ayarDosyasi).Root;
            mub.MikroAnaDBName = kok.Element("MikroAnaDBName")?.Value ?? "";
            mub.MikroFirmaDBName = kok.Element("MikroFirmaDBName")?.Value ?? "";
            int.TryParse(kok.Element("MikroKullaniciNo")?.Value, out int userNo);
            mub.mikrokullanici = new MikroKullanici { User_no = userNo };
            AppBase._MikroDBName = mub.MikroFirmaDBName;
            AppBase.MikroVersiyonu = MikroUtility.GetMikroVersiyon(mub.MikroAnaDBName);

            mub.doviz_cinsi_tanimlari = DovizCinsiTanimlariData.GetDovizCinsiTanimlari(mub.baglantibilgileri, mub.MikroAnaDBName);
            AppBase._doviz_cinsi_tanimlari = mub.doviz_cinsi_tanimlari;

            Parametreler genel = ParametrelerDefault.IxmeTro();
            Parametreler kullanici = ParametrelerDefault.IxmeTroKullanici(userNo.ToString());
            using (var db = new SqlDB())
            {
                db.ConnectionOpen(mub.baglantibilgileri, mub.MikroFirmaDBName);
                ParametreData.ParametreOku(db.Connection, genel, "IxmeTro");
                ParametreData.ParametreOku(db.Connection, kullanici, "ixmetro", userNo.ToString());
            }
            mub.GenelParametreler = genel;
            mub.KullaniciParametreleri = kullanici;
            AppBase.KullaniciParametreleri = kullanici;
            mub.vergitanimlari = VergiTanimlariOkuyucu.Oku(genel);
            AppBase._vergitanimlari = mub.vergitanimlari;
        }
    }
}
