/*
 * Reads return requests along one of two paths and always hands back an IadeTalepleriSonucu.
 * CalistirAsync runs on the thread pool and builds a ServisKontrolu with a minimum version. A
 * constructor failure, or any result other than HazirVeBasarili, becomes an error result with a
 * localized message before either path runs. The new path awaits IadeTalepleriService. The old
 * path runs a task object synchronously and collects its output through an event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.IadeTalepleri;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

// İade talepleri köprüsü: sunucu kontrolü geçerse ve iade talepleri açık, başlık kimliği kullanılabiliyorsa
// servis yolu, aksi halde eski görev yolu çalıştırılır.
public sealed class IadeTalepleriKopru
{
    /// <summary>
    /// Used only by the new path; the old path works with the rest argument directly.
    /// </summary>
    private readonly IadeTalepleriService _servis;

    public IadeTalepleriKopru(IadeTalepleriService servis) => _servis = servis;

    public Task<IadeTalepleriSonucu> EvrakListesiAsync(IServerFenveliaRestService rest, string cariKodu, CancellationToken ct = default)
        => CalistirAsync(
            rest,
            AsgariSurumEvrakListesi,
            () => _servis.EvrakListesiAsync(cariKodu, ct),
            () =>
            {
                // The handler is attached before Baslat, and hata and evraklar are read right
                // after Baslat returns. Only values the event set by then are used.
                var is_ = new GetIadeTalepleriListItemTask();
                string hata = "";
                List<IadeTalepleriListItem> evraklar = new();
                is_.OnGetIadeTalepleriListItemBitti += (s, veriHatasi, liste) =>
                {
                    hata = veriHatasi;
                    evraklar = liste;
                };
                is_.Baslat(rest, cariKodu);

                // If the event never fires, hata stays empty and an empty list is returned as a
                // success.
                if (!string.IsNullOrEmpty(hata))
                    return IadeTalepleriSonucu.Hatali(new IadeTalepleriHatasi(hata));
                // A null list delivered by the event becomes an empty list.
                return IadeTalepleriSonucu.Evrak(evraklar ?? new List<IadeTalepleriListItem>());
            },
            ct);

    public Task<IadeTalepleriSonucu> SatirlarAsync(IServerFenveliaRestService rest, string evrakSeri, int evrakSira, CancellationToken ct = default)
        => CalistirAsync(
            rest,
            AsgariSurumSatirlar,
            () => _servis.SatirlarAsync(evrakSeri, evrakSira, ct),
            () =>
            {
                // Same event-capture pattern as the document list, with series and sequence number
                // as input.
                var is_ = new GetIadeTalepSatirlariTask();
                string hata = "";
                List<IADE_TALEPLERI> satirlar = new();
                is_.OnGetIadeTalepSatirlariBitti += (s, veriHatasi, liste) =>
                {
                    hata = veriHatasi;
                    satirlar = liste;
                };
                is_.Baslat(rest, evrakSeri, evrakSira);

                if (!string.IsNullOrEmpty(hata))
                    return IadeTalepleriSonucu.Hatali(new IadeTalepleriHatasi(hata));
                return IadeTalepleriSonucu.Satir(satirlar ?? new List<IADE_TALEPLERI>());
            },
            ct);

    /// <summary>
    /// The minimum versions passed to ServisKontrolu, one per operation; both hold the same value.
    /// </summary>
    private const int AsgariSurumEvrakListesi = 285;
    private const int AsgariSurumSatirlar = 285;

    /// <summary>
    /// ct only reaches Task.Run, so it can stop the work only before it starts. The new path relies
    /// on the token captured in yeniYol, and the old path gets none.
    /// </summary>
    private static async Task<IadeTalepleriSonucu> CalistirAsync(
        IServerFenveliaRestService rest,
        int asgariSurum,
        Func<Task<IadeTalepleriSonucu>> yeniYol,
        Func<IadeTalepleriSonucu> eskiYol,
        CancellationToken ct)
        => await Task.Run(async () =>
        {
            ServisKontrolu kontrol;
            try
            {
                // Any exception from building the check, cancellation included, becomes an error
                // result with "Sunucuya ulaşılamadı." and the exception attached.
                kontrol = new ServisKontrolu(
                    asgariSurum,
                    rest);
            }
            catch (Exception ex)
            {
                return IadeTalepleriSonucu.Hatali(new IadeTalepleriHatasi(
                    "Sunucuya ulaşılamadı.",
                    ex));
            }

            // Every other result stops here. Values not listed in OnUcusMesaji fall back to the
            // same message as ServisBulunamadi.
            if (kontrol.Sonuc != enum_servis_kontrol_sonuc.HazirVeBasarili)
                return IadeTalepleriSonucu.Hatali(new IadeTalepleriHatasi(
                    OnUcusMesaji(kontrol.Sonuc)));

            // Both conditions must hold. KullanilsinMi is evaluated only when
            // IadeTalepleriDurum.Acik is true.
            if (IadeTalepleriDurum.Acik &&
                HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                return await yeniYol();

            // eskiYol is synchronous and occupies this thread-pool thread until Baslat returns.
            return eskiYol();
        }, ct);

    // Sunucu kontrol sonucuna göre kullanıcıya gösterilecek mesaj.
    private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc) => sonuc switch
    {
        enum_servis_kontrol_sonuc.InternetYok => MikroLocalizationResource.guncelleme_internete_baglanilamadi,
        enum_servis_kontrol_sonuc.ServisBulunamadi => MikroLocalizationResource.guncelleme_servise_erisilemedi,
        enum_servis_kontrol_sonuc.ServisGuncelDegil => MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte,
        _ => MikroLocalizationResource.guncelleme_servise_erisilemedi
    };
}
