/*
 * Sends the order-approval list, approve and reject calls either to SiparisOnaylamaService or to
 * the older task classes, and wraps both outcomes in SiparisOnaylamaSonucu. Each public method
 * hands CalistirAsync two delegates, one for each path. CalistirAsync runs a ServisKontrolu check
 * on a thread-pool task and turns a thrown or unsuccessful check into an error result. Only after
 * that check does it pick a path. The older path subscribes to the task's completion event, starts
 * the task, and converts the captured reply text with LegacyListe or LegacyIslem.
 */
using System.Threading;
using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Data.Api.RestServisleri;
using ZendeFen.Mikro.Data.Sqlite;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Tasks;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Services;

public sealed class SiparisOnaylamaKopru
{
    /// <summary>
    /// First argument given to ServisKontrolu for the list call; the approve and reject calls pass
    /// 1 instead.
    /// </summary>
    private const int AsgariSurumListe = 285;
    private const int AsgariSurumOnayla = 1;
    private const int AsgariSurumReddet = 1;

    private readonly SiparisOnaylamaService _servis;

    public SiparisOnaylamaKopru(SiparisOnaylamaService servis) => _servis = servis;

    public Task<SiparisOnaylamaSonucu> ListeAsync(
        IServerFenveliaRestService rest,
        enum_CariListelemeSecenekleri secenek, string aktifGrup, string temsilciKodu, bool proforma, enum_sip_tip sipTip,
        int imlec = 0, int adet = 0, CancellationToken ct = default)
        => CalistirAsync(rest, AsgariSurumListe,
            yeniYol: () => _servis.ListeAsync(secenek, aktifGrup, temsilciKodu, proforma, sipTip, imlec, adet, ct),
            eskiYol: () =>
            {
                var islem = new GetSiparisOnaylamaListItemTask();
                string cevap = "";
                var liste = new System.Collections.Generic.List<ZendeFen.Mikro.Evraklar.SiparisOnaylamaListItem>();
                // The handler is attached before Baslat because cevap and liste are read right
                // after Baslat returns. Only values set by an event raised during that call are
                // used; otherwise the empty defaults stand and the call counts as a success.
                islem.OnGetSiparisOnaylamaListItemBitti += (_, c, l) => { cevap = c; liste = l; };
                // The legacy list call takes no cursor or count, so imlec and adet only reach the
                // new path.
                islem.Baslat(rest, secenek, aktifGrup, temsilciKodu, proforma, sipTip);
                return LegacyListe(cevap, liste);
            }, ct);

    public Task<SiparisOnaylamaSonucu> OnaylaAsync(
        IServerFenveliaRestService rest,
        string evrakSeri, string evrakSira, bool proforma, enum_sip_tip sipTip, CancellationToken ct = default)
        => CalistirAsync(rest, AsgariSurumOnayla,
            yeniYol: () => _servis.OnaylaAsync(evrakSeri, evrakSira, proforma, sipTip, ct),
            eskiYol: () =>
            {
                var islem = new GetSiparisOnaylamaOnaylaTask();
                string cevap = "";
                // Same capture pattern as the list path: a reply still empty after Baslat returns
                // means success.
                islem.OnGetSiparisOnaylamaOnaylaBitti += (_, c) => cevap = c;
                islem.Baslat(rest, evrakSeri, evrakSira, proforma, sipTip);
                return LegacyIslem(cevap);
            }, ct);

    public Task<SiparisOnaylamaSonucu> ReddetAsync(
        IServerFenveliaRestService rest,
        string evrakSeri, string evrakSira, string kapamaNedeni, bool proforma, enum_sip_tip sipTip, CancellationToken ct = default)
        => CalistirAsync(rest, AsgariSurumReddet,
            yeniYol: () => _servis.ReddetAsync(evrakSeri, evrakSira, kapamaNedeni, proforma, sipTip, ct),
            eskiYol: () =>
            {
                var islem = new GetSiparisOnaylamaReddetTask();
                string cevap = "";
                islem.OnGetSiparisOnaylamaReddetBitti += (_, c) => cevap = c;
                islem.Baslat(rest, evrakSeri, evrakSira, kapamaNedeni, proforma, sipTip);
                return LegacyIslem(cevap);
            }, ct);

    // Önce servis kontrolü yapılır; ulaşılamaz ya da başarısızsa hemen hata döner.
    private static async Task<SiparisOnaylamaSonucu> CalistirAsync(
        IServerFenveliaRestService rest, int asgariSurum,
        System.Func<Task<SiparisOnaylamaSonucu>> yeniYol,
        System.Func<SiparisOnaylamaSonucu> eskiYol,
        CancellationToken ct)
        => await Task.Run(async () =>
        {
            ServisKontrolu kontrol;
            // A constructor that throws becomes an error result with the exception as its inner
            // cause, instead of faulting the returned task.
            try { kontrol = new ServisKontrolu(asgariSurum, rest); }
            catch (System.Exception e) { return SiparisOnaylamaSonucu.Hatali(new ZendeFen.Data.Abstract.SiparisOnaylamaHatasi("Sunucuya ulaşılamadı.", e)); }

            // Any result other than Basarili stops here, using the localized text chosen by
            // OnUcusMesaji.
            if (kontrol.Sonuc != enum_servis_kontrol_sonuc.Basarili)
                return SiparisOnaylamaSonucu.Hatali(new ZendeFen.Data.Abstract.SiparisOnaylamaHatasi(OnUcusMesaji(kontrol.Sonuc)));

            // Both switches must hold for the new path. Because && short-circuits, KullanilsinMi
            // is only consulted when SiparisOnaylamaDurum.Acik is true.
            if (SiparisOnaylamaDurum.Acik && HeaderKimlikDurum.KullanilsinMi(kontrol.ServisAdresi))
                return await yeniYol();

            // Exceptions thrown by the legacy delegate are not caught here and surface through the
            // returned task.
            return eskiYol();
        }, ct);

    /// <summary>
    /// Any value without its own case gets the same text as AgVarSunucuYok.
    /// </summary>
    private static string OnUcusMesaji(enum_servis_kontrol_sonuc sonuc) => sonuc switch
    {
        enum_servis_kontrol_sonuc.BirYardan            => MikroLocalizationResource.guncelleme_internete_baglanilamadi,
        enum_servis_kontrol_sonuc.AgVarSunucuYok       => MikroLocalizationResource.guncelleme_servise_erisilemedi,
        enum_servis_kontrol_sonuc.DevamKontrolYapilacak => MikroLocalizationResource.guncelleme_servis_guncelleme_gerekmekte,
        _ => MikroLocalizationResource.guncelleme_servise_erisilemedi,
    };

    /// <summary>
    /// Non-empty reply text becomes the error message; otherwise the captured list is returned,
    /// with null replaced by an empty list. Example: cevap "" and liste null give a success with
    /// zero rows and SayfalandiMi false.
    /// </summary>
    private static SiparisOnaylamaSonucu LegacyListe(string cevap, System.Collections.Generic.List<ZendeFen.Mikro.Evraklar.SiparisOnaylamaListItem> liste)
        => !string.IsNullOrEmpty(cevap)
            ? SiparisOnaylamaSonucu.Hatali(new ZendeFen.Data.Abstract.SiparisOnaylamaHatasi(cevap))
            : SiparisOnaylamaSonucu.Tamam(liste ?? new System.Collections.Generic.List<ZendeFen.Mikro.Evraklar.SiparisOnaylamaListItem>());

    /// <summary>
    /// Approve and reject return no rows, so success carries an empty array.
    /// </summary>
    private static SiparisOnaylamaSonucu LegacyIslem(string cevap)
        => !string.IsNullOrEmpty(cevap)
            ? SiparisOnaylamaSonucu.Hatali(new ZendeFen.Data.Abstract.SiparisOnaylamaHatasi(cevap))
            : SiparisOnaylamaSonucu.Tamam(System.Array.Empty<ZendeFen.Mikro.Evraklar.SiparisOnaylamaListItem>());
}
