using System;
using System.Globalization;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    /// <summary>
    /// Checks, before a call to the service, that the service can be reached and is at least the
    /// given version. The address is the host's <c>AppBase._ApiBaseUrl</c>, or else the first entry
    /// the directory server lists for the company. The service's <c>/GetVersion</c> answer is kept
    /// per company in <see cref="ServisDurumu"/>, so repeated checks do not probe again while the
    /// cached answer is fresh.
    /// </summary>
    public class ServisKontrolu
    {
        public static readonly TimeSpan ZamanAsimi = TimeSpan.FromSeconds(10);

        public enum_servis_kontrol_sonuc Sonuc { get; private set; }
        public string ServisAdresi { get; private set; } = "";
        public int ServisSurumu { get; private set; }

        public ServisKontrolu(int asgariSurum, IServerFenveliaRestService serverFenveliaRestService)
        {
            ServisAdresi = AdresBul(serverFenveliaRestService);
            if (ServisAdresi.Length == 0)
            {
                SenkronTelemetri.ServisSecilemedi("servis adresi yok");
                Sonuc = enum_servis_kontrol_sonuc.ServiseErisilemedi;
                return;
            }

            string adres = ServisAdresi;
            ServisDurumBilgisi durum = ServisDurumu.Al(AppBase._FirmaID, () => Kesfet(serverFenveliaRestService, adres));
            Sonuc = Karar(durum, asgariSurum);
            ServisSurumu = durum.Surum;
            if (durum.Erisilebilir)
                HeaderKimlikDurum.SurumKaydet(adres, durum.Surum);
        }

        /// <summary>Unreachable → ServiseErisilemedi; below the minimum → ServisVersiyonuEski; else ServisCalisiyor.</summary>
        public static enum_servis_kontrol_sonuc Karar(ServisDurumBilgisi durum, int asgariSurum)
        {
            if (durum == null || !durum.Erisilebilir)
                return enum_servis_kontrol_sonuc.ServiseErisilemedi;
            if (durum.Surum < asgariSurum)
                return enum_servis_kontrol_sonuc.ServisVersiyonuEski;
            return enum_servis_kontrol_sonuc.ServisCalisiyor;
        }

        private static string AdresBul(IServerFenveliaRestService rest)
        {
            string adres = (AppBase._ApiBaseUrl ?? "").Trim();
            if (adres.Length > 0 || rest == null)
                return adres;
            RestReturnStringList bilgiler = rest.GetServisBilgileri(AppBase._FirmaID, ZamanAsimi);
            if (bilgiler == null || bilgiler.HasError || bilgiler.ReturnList == null || bilgiler.ReturnList.Count == 0)
                return "";
            return (bilgiler.ReturnList[0] ?? "").Trim();
        }

        /// <summary>A reply that is not a whole number counts as unreachable.</summary>
        private static ServisDurumBilgisi Kesfet(IServerFenveliaRestService rest, string adres)
        {
            if (rest == null)
                return ServisDurumBilgisi.Erisilemez;
            RestReturnString cevap = rest.GetStringResponse("http://" + adres + "/GetVersion", ZamanAsimi);
            if (cevap == null || cevap.HasError)
                return ServisDurumBilgisi.Erisilemez;
            string metin = (cevap.Return ?? "").Trim().Trim('"');
            if (!int.TryParse(metin, NumberStyles.Integer, CultureInfo.InvariantCulture, out int surum))
                return ServisDurumBilgisi.Erisilemez;
            return new ServisDurumBilgisi { Erisilebilir = true, Surum = surum, Adres = adres };
        }
    }
}
