using System;
using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Teklif;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Quotation lines called into an order: they are kept as the document's source lines, a chosen
/// one is put onto the line form (<see cref="TeklifSatiriniStogaUygula"/>), and the order line
/// added from it is linked back to the quotation with its terms (<see cref="TeklifKarsilamaKurali"/>).
/// </summary>
public partial class Evrak
{
    private readonly List<TeklifCagirmaSatiri> _teklifKaynakSatirlari = new();

    /// <summary>Quotation lines called into the document, in the order they were added.</summary>
    public List<TeklifCagirmaSatiri> GetTeklifKaynakSatirlari() => _teklifKaynakSatirlari;

    /// <summary>An order line of the document is linked to a quotation.</summary>
    public bool TeklifBagliSatirVarMi() => _siparisler.Any(TeklifKarsilamaKurali.BagliMi);

    /// <summary>
    /// Adds the callable quotation lines that are not already among the source lines and returns
    /// how many were added. The document's source becomes the quotation (received quotation on a
    /// placed order) unless it is a machine quotation already.
    /// </summary>
    public int TeklifSatirlariniEkle(IEnumerable<TeklifCagirmaSatiri> satirlar)
    {
        bool alinan = TeklifKarsilamaKurali.AlinanTeklifYonu(evraktipi);
        int eklenen = 0;
        foreach (var s in satirlar ?? Enumerable.Empty<TeklifCagirmaSatiri>())
        {
            if (!TeklifKarsilamaKurali.CagrilabilirMi(s, alinan)) continue;
            if (_teklifKaynakSatirlari.Any(k => k.TeklifGuid == s.TeklifGuid)) continue;
            _teklifKaynakSatirlari.Add(s);
            eklenen++;
        }
        if (eklenen > 0 && KarsilamaKaynagiTipi != enum_KarsilamaKaynagi.TeklifMakine)
            KarsilamaKaynagiTipi = alinan ? enum_KarsilamaKaynagi.AlinanTeklif : enum_KarsilamaKaynagi.Teklif;
        return eklenen;
    }

    /// <summary>The source line of the given quotation line; an empty line (empty TeklifGuid) when there is none.</summary>
    public TeklifCagirmaSatiri TeklifKaynakSatiriBul(Guid teklifGuid)
        => teklifGuid == Guid.Empty
            ? new TeklifCagirmaSatiri()
            : _teklifKaynakSatirlari.FirstOrDefault(k => k.TeklifGuid == teklifGuid) ?? new TeklifCagirmaSatiri();

    /// <summary>
    /// Puts a quotation line onto the stock's line form: what is still open of it (the quotation
    /// less delivered and less what the basket already holds; a received quotation converts once,
    /// whole), its unit, tax, unit price and currency, and the link to it.
    /// </summary>
    public void TeklifSatiriniStogaUygula(Stok stok, TeklifCagirmaSatiri k)
    {
        if (stok == null || k == null) return;
        var e = stok.ekleme_bilgileri ??= new StokEklemeBilgileri();
        e.Miktar = TeklifKarsilamaKurali.AlinanTeklifYonu(evraktipi)
            ? TeklifKarsilamaKurali.AlinanKalan(k, TeklifKarsilamaKurali.SepetteBagliSatirSayisi(_siparisler, k.TeklifGuid))
            : TeklifKarsilamaKurali.Kalan(k, TeklifKarsilamaKurali.SepetteBagliMiktar(_siparisler, k.TeklifGuid));
        e.sth_birim_pntr = k.BirimPntr > 0 ? k.BirimPntr : 1;
        e.vergi_pntr = k.VergiPntr;
        e.BirimFiyat.FiyatBrut = k.BirimFiyati;
        e.BirimFiyat.DovizCinsi = k.DovizCinsi;
        if (!string.IsNullOrEmpty(k.Aciklama)) e.Aciklama1 = k.Aciklama;
        if (!string.IsNullOrEmpty(k.ProjeKodu)) e.proje_kodu = k.ProjeKodu;
        if (!string.IsNullOrEmpty(k.StokSorumlulukMerkezi)) e.sorumluluk_merkezi_kodu = k.StokSorumlulukMerkezi;
        e.paket_kodu = k.PaketKodu ?? "";
        e.SatirBirlestir = false;
        e.TeklifGuid = k.TeklifGuid;
    }

    /// <summary>
    /// Order line from a quotation: the called amount may not pass what is open of the quotation;
    /// the line takes the quotation's terms scaled to the called amount.
    /// </summary>
    private enum_evrak_siparis_ekleme_sonuc TekliftenBagla(SIPARISLER satir, StokEklemeBilgileri e)
    {
        var k = TeklifKaynakSatiriBul(e.TeklifGuid);
        if (k.TeklifGuid == Guid.Empty) return enum_evrak_siparis_ekleme_sonuc.UrunSiparisteYok;
        bool alinan = TeklifKarsilamaKurali.AlinanTeklifYonu(evraktipi);
        double kalan = alinan
            ? TeklifKarsilamaKurali.AlinanKalan(k, TeklifKarsilamaKurali.SepetteBagliSatirSayisi(_siparisler, k.TeklifGuid))
            : TeklifKarsilamaKurali.Kalan(k, TeklifKarsilamaKurali.SepetteBagliMiktar(_siparisler, k.TeklifGuid));
        if (!TeklifKarsilamaKurali.KalanYeterMi(e.Miktar, kalan))
            return enum_evrak_siparis_ekleme_sonuc.UrunMiktariSiparisMiktarindanFazla;
        TeklifKarsilamaKurali.TekliftenUygula(satir, k, e.Miktar, alinan);
        return enum_evrak_siparis_ekleme_sonuc.UrunEklendi;
    }

    /// <summary>Save gate for quotation-linked lines against the known service version ("" = no block).</summary>
    public string TeklifServisKayitEngeli(int bilinenServisSurumu)
        => TeklifKarsilamaKurali.KayitEngeli(TeklifBagliSatirVarMi(), bilinenServisSurumu,
            TeklifKarsilamaKurali.AlinanTeklifYonu(evraktipi));
}
