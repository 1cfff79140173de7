using System.Collections.Generic;
using ZendeFen.Mikro.Lisans;
using ZendeFen.Mikro.Stoklar.StokBedenTanimlari;
using ZendeFen.Mikro.Stoklar.StokRenkleri;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Sepet satırlarının (<see cref="SepetListItem"/>) gösterim ayarları: evrak tipi, kuruş hanesi,
/// sütun bayrakları (<see cref="SepetGorunumKurali"/>) ve raf takibi. Bütün public özellikler
/// sepet imzasına (<see cref="SepetImzasi"/>) girer; veri okuyan üyeler bu yüzden metottur.
/// </summary>
public class SepetListelemeSettings
{
    private readonly Dictionary<string, STOK_BEDEN_TANIMLARI> _bedenler = new Dictionary<string, STOK_BEDEN_TANIMLARI>();
    private readonly Dictionary<string, STOK_RENK_TANIMLARI> _renkler = new Dictionary<string, STOK_RENK_TANIMLARI>();

    public enum_GenelEvrakTipleri EvrakTipi { get; set; }

    public bool YeniKayit { get; set; }

    public int KurusHaneSayisi { get; set; } = 2;

    public bool KdvDahilGoster { get; set; }

    public bool SepetKodGoster { get; set; }
    public bool SepetIsimGoster { get; set; }
    public bool SepetFotoGoster { get; set; }
    public bool SepetBrutFiyatGoster { get; set; }
    public bool SepetIskontoBilgisiGoster { get; set; }
    public bool SepetNetFiyatGoster { get; set; }
    public bool SepetMiktarGoster { get; set; }
    public bool SepetKiloGoster { get; set; }
    public bool SepetToplamTutarGoster { get; set; }
    public bool SepetTeslimMiktarGoster { get; set; }
    public bool SepetKalanMiktarGoster { get; set; }
    public bool SepetCekDetayGoster { get; set; }
    public bool SepetKdvBilgisiGoster { get; set; }

    /// <summary>Kullanıcının raf takibi parametresi.</summary>
    public bool RafTakibiAktif { get; set; }

    /// <summary>Evrak raf seçimine uygun mu (<see cref="Evrak.IsRafSecimineUygun"/>).</summary>
    public bool RafSecimineUygun { get; set; }

    /// <summary>Raf takibi modülü lisanslı mı; her çağrıda lisans portuna sorulur.</summary>
    public bool RafTakibiLisansliMi() => EvrakVeri.Okuyucu.LisansKontrol(enum_lisans.raftakibi);

    /// <summary>Stokun maliyeti, verilen hesaplama şekliyle.</summary>
    public double StokMaliyeti(string stokKodu, int hesaplamaSekli) => EvrakVeri.Okuyucu.GetStokMaliyet(stokKodu, hesaplamaSekli);

    /// <summary>Beden tanımı; kod başına bir kez okunur.</summary>
    public STOK_BEDEN_TANIMLARI BedenTanimi(string bedenKodu)
    {
        bedenKodu ??= "";
        if (!_bedenler.TryGetValue(bedenKodu, out var tanim))
            _bedenler[bedenKodu] = tanim = EvrakVeri.Okuyucu.GetStokBedenTanimi(bedenKodu);
        return tanim;
    }

    /// <summary>Renk tanımı; kod başına bir kez okunur.</summary>
    public STOK_RENK_TANIMLARI RenkTanimi(string renkKodu)
    {
        renkKodu ??= "";
        if (!_renkler.TryGetValue(renkKodu, out var tanim))
            _renkler[renkKodu] = tanim = EvrakVeri.Okuyucu.GetStokRenkTanimi(renkKodu);
        return tanim;
    }
}
