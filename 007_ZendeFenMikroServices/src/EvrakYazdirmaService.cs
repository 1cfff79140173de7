/*
 * Builds an EvrakYazdirmaIstegi from an Evrak, a template name and three disable flags, then sends
 * it to the repository's YazdirAsync without error handling.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakYazdirmaService
{
    private readonly IEvrakYazdirmaRepository _repo;

    public EvrakYazdirmaService(IEvrakYazdirmaRepository repo)
    {
        _repo = repo;
    }

    public Task<EvrakYazdirmaCevabi> YazdirAsync(Evrak evrak, string sablonAdi, bool escPosKapali, bool kodSayfasiKapali, bool fontKapali, CancellationToken ct = default)
    {
        return _repo.YazdirAsync(IstekKur(evrak, sablonAdi, escPosKapali, kodSayfasiKapali, fontKapali), ct);
    }

    /// <summary>
    /// Public and static so a request can be built without sending it. A null evrak still yields a
    /// request with an empty type and series, sequence 0 and Teklif false. SiparisCinsi is filled
    /// only for a KonsinyeSiparisMi evrak and is empty otherwise.
    /// </summary>
    public static EvrakYazdirmaIstegi IstekKur(Evrak evrak, string sablonAdi, bool escPosKapali, bool kodSayfasiKapali, bool fontKapali)
    {
        return new EvrakYazdirmaIstegi
        {
            EvrakTipi = evrak?.evraktipi.ToString() ?? "",
            EvrakSeri = evrak?.EvrakNoSeri ?? "",
            EvrakSira = evrak?.EvrakNoSira ?? 0,
            SiparisCinsi = evrak?.KonsinyeSiparisMi == true ? evrak.RaporSiparisCinsi().ToString() : "",
            Teklif = evrak?.VerilenTeklifMi ?? false,
            SablonAdi = sablonAdi ?? "",
            EscPosKapali = escPosKapali,
            KodSayfasiKapali = kodSayfasiKapali,
            FontKapali = fontKapali,
        };
    }
}
