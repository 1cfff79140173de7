using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Evrakın cari kapısının sonucu (<see cref="EvrakCariKapisi.DenetleAsync(Evraklar.Evrak, CariHesaplar.Cari, ParametreTanimlari.Parametreler)"/>):
/// durum, seçilebilirlik nedeni ve okunan e-fatura / e-irsaliye bayrakları.
/// </summary>
public sealed class EvrakCariKapisiSonucu
{
    public EvrakCariKapisiSonucu(EvrakCariKapisiDurumu durum, enum_evrak_cari_secilebilir_sonuc sebep,
        bool eFaturaCarisi, bool eIrsaliyeCarisi)
    {
        Durum = durum;
        Sebep = sebep;
        EFaturaCarisi = eFaturaCarisi;
        EIrsaliyeCarisi = eIrsaliyeCarisi;
    }

    public EvrakCariKapisiDurumu Durum { get; }

    public enum_evrak_cari_secilebilir_sonuc Sebep { get; }

    public bool EFaturaCarisi { get; }

    public bool EIrsaliyeCarisi { get; }

    public bool GectiMi => Durum == EvrakCariKapisiDurumu.Gecti;

    /// <summary>Bayrak okunamadı: karar yok, bayraklar kapalı; cari ne geçer ne reddedilir.</summary>
    public static EvrakCariKapisiSonucu Okunamadi()
        => new EvrakCariKapisiSonucu(EvrakCariKapisiDurumu.BayrakOkunamadi, default, false, false);
}

/// <summary>
/// İhracat satıcısı denetiminin kararı; kapı sonucu yalnız tam kapıdan geçildiğinde doludur,
/// ön denetimlerde null'dır.
/// </summary>
public sealed record IhracatSaticisiKarari(IhracatSaticisiDurumu Durum, EvrakCariKapisiSonucu? KapiSonucu)
{
    public bool GectiMi => Durum == IhracatSaticisiDurumu.Gecti;
}
