/*
 * Changes a stock item's warehouse addresses either through StokAmbarAdresiService or through
 * StokAmbarAdresiDegistirTask, and reports the outcome as a StokAmbarAdresiSonucu. The steps run
 * on a thread-pool task, starting with a ServisKontrolu check. The new service is used when both
 * StokAmbarAdresiDurum.Acik and HeaderKimlikDurum.KullanilsinMi hold; otherwise the task class is
 * used.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class StokAmbarAdresiKopru
{
    /// <summary>
    /// First argument given to ServisKontrolu for this call.
    /// </summary>
    private const int AsgariSurum = 1;

    private readonly StokAmbarAdresiService _servis;

    public StokAmbarAdresiKopru(StokAmbarAdresiService servis) => _servis = servis;

    public Task<StokAmbarAdresiSonucu> DegistirAsync(IServerFenveliaRestService rest, string stokKodu, string ambarAdresleri, CancellationToken ct = default)
        => Task.Run(async () =>
        {
            ServisKontrolu kontrol;
            // A check that throws becomes an error result rather than a faulted task.
            try { kontrol = new ServisKontrolu(AsgariSurum, rest); }
            catch (System.Exception e) { return StokAmbarAdresiSonucu.Hatali(new ZendeFen.Data.Abstract.StokAmbarAdresiHatasi("Sunucuya ulaşılamadı.", e)); }

            if (kontrol.Sonuc != enum_servis_kontrol_sonuc.Basarili)
                return StokAmbarAdresiSonucu.Hatali(new ZendeFen.Data.Abstract.StokAmbarAdresiHatasi(OnUcusMesaji(kontrol.Sonuc)));

            if (StokAmbarAdresiDurum.Acik && HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                return await _servis.DegistirAsync(stokKodu, ambarAdresleri, ct);

            var islem = new StokAmbarAdresiDegistirTask();
            string cevap = "";
            // The reply is read right after Baslat returns. An empty reply, including one never
            // set by the event, counts as success; any other text becomes the error message.
            islem.OnStokAmbarAdresiDegistirTaskBitti += (_, c) => cevap = c;
            // Unlike the order-approval bridge, exceptions from the legacy task are caught here
            // and turned into an error result.
            try { islem.Baslat(rest, stokKodu, ambarAdresleri); }
            catch (System.Exception e) { return StokAmbarAdresiSonucu.Hatali(new ZendeFen.Data.Abstract.StokAmbarAdresiHatasi("Sunucuya ulaşılamadı.", e)); }
            return string.IsNullOrEmpty(cevap) ? StokAmbarAdresiSonucu.Tamam() : StokAmbarAdresiSonucu.Hatali(new ZendeFen.Data.Abstract.StokAmbarAdresiHatasi(cevap));
        }, ct);

    /// <summary>
    /// Same mapping as in SiparisOnaylamaKopru: unlisted values get the AgVarSunucuYok text.
    /// </summary>
    private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc) => sonuc switch
    {
        enum_servis_kontrol_sonuc.BirYardan            => MikroLocalizationResource.guncelleme_internete_baglanilamadi,
        enum_servis_kontrol_sonuc.AgVarSunucuYok       => MikroLocalizationResource.guncelleme_servise_erisilemedi,
        enum_servis_kontrol_sonuc.DevamKontrolYapilacak => MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte,
        _ => MikroLocalizationResource.guncelleme_servise_erisilemedi,
    };
}
