/*
 * Creates and saves Ziyaret records. Baslat builds a Ziyaret in the Baslangic state from parameter
 * values. KaydetAsync switches the Ziyaret to Bitis through BitisIcinHazirla, serializes it with
 * format version 2 and saves it through the evrak-writing repository. When the data source is
 * missing, it logs the event and returns null.
 */
using System;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Temsilciler;
using ZendeFen.Mikro.Utility;
using System.Threading;
using System.Threading.Tasks;
namespace ZendeFen.Mikro.Services
{
    public sealed class ZiyaretYazmaService
    {
        public const int KayitSurumu = 2;
        private readonly IEvrakYazmaRepository _repo;
        public ZiyaretYazmaService(IEvrakYazmaRepository repo) => _repo = repo;
        public async Task<EvrakYazmaSonucu> KaydetAsync(Ziyaret ziyaret, CancellationToken ct = default)
        {
            var evrak = new OfflineEvrakV2
            {
                Tipi = enum_AndroidAktarimTipi.Ziyaret,
                YeniKayit = true,
                AktarimDurumu = enum_EvrakAktarimDurumu.Aktarilmis,
                Evrak = Ziyaret.WriteToByteArray(BitisIcinHazirla(ziyaret), KayitSurumu),
            };
            try { return await _repo.KaydetAsync(evrak, ct); }
            catch (VeriKaynagiYokException ex)
            {
                SenkronTelemetri.KaynakSecilemedi("ziyaret_yazma", ex.Operasyon, ex.Sebep, ex.Mod);
                return null;
            }
        }
        public static Ziyaret BitisIcinHazirla(Ziyaret ziyaret)
        {
            ziyaret.zyrt_Tamamlandi = true;
            ziyaret.baslangicbitis = enum_BaslangicBitis.Bitis;
            ziyaret.zyrt_Lastup_Date = DateTime.Now;
            return ziyaret;
        }
        public static Ziyaret Baslat(Parametreler parametreler)
        {
            // A single captured time feeds every timestamp, so creation, last update and start
            // time match exactly, and zyrt_Tarihi is that same instant truncated to midnight.
            DateTime su = DateTime.Now;
            return new Ziyaret
            {
                baslangicbitis = enum_BaslangicBitis.Baslangic,
                zyrt_Create_Date = su,
                zyrt_Lastup_Date = su,
                zyrt_Tarihi = su.Date,
                zyrt_Baslama_Saati = su,
                zyrt_Tamamlandi = false,
                zyrt_Temsilci_Kodu = Metin(parametreler, "CariPersonelKodu"),
                zyrt_Bolge_Kodu = Metin(parametreler, "CariBolgeKodu"),
                zyrt_Proje_Kodu = Metin(parametreler, "DefaultProjeKodu"),
                zyrt_Sor_Mer_Kodu = Metin(parametreler, "DefaultSorumlulukMerkeziKodu"),
            };
        }
        /// <summary>
        /// Returns "" when the parameter set is null, the named parameter is missing, or its string
        /// value is null.
        /// </summary>
        static string Metin(Parametreler p, string ad) => p?._GetParametre(ad)?._GetString ?? "";
    }
}
