/*
 * Turns every line collection of the document into one ordered list of basket items. One settings
 * object is built from document fields and parameters, adjusted by SepetGorunumKurali, and shared
 * by all items. The loops append one collection after another, so the order of the loops fixes the
 * order of the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Evraklar;

public partial class Evrak
{
    // ── sepet ──

    /// <summary>Sepet satırları, evrakın görünüm ayarlarıyla; sıra sepetteki sıradır.</summary>
    public List<SepetListItem> GetSepetListItems()
    {
        var ayar = new SepetListelemeSettings
        {
            EvrakTipi = evraktipi,
            YeniKayit = yenikayit,
            KurusHaneSayisi = kullaniciParametreleri._GetParametre("StokListelemeKurusHaneSayisi")._GetInt,
            RafSecimineUygun = IsRafSecimineUygun(),
        };
        // This must run before the loop, because every item is built with this same settings
        // object.
        SepetGorunumKurali.Uygula(ayar, kullaniciParametreleri);
        var liste = new List<SepetListItem>();
        void Ekle(enum_SepetListItemType tur, string kod, Action<SepetListItem> doldur)
        {
            // The position is the count before adding, so it is zero-based: with 3 orders, the
            // first stock movement gets 3. A null code becomes an empty string.
            var item = new SepetListItem(ayar) { Type = tur, ListePozisyonu = liste.Count, Kodu = kod ?? "" };
            doldur(item);
            liste.Add(item);
        }
        foreach (var s in _siparisler) Ekle(enum_SepetListItemType.Siparis, s.sip_stok_kod, i => i.Siparis = s);
        foreach (var d in _depolarArasiSiparisler) Ekle(enum_SepetListItemType.DepolarArasiSiparisler, d.ssip_stok_kod, i => i.DepolarArasiSiparis = d);
        foreach (var h in _stokHareketleri) Ekle(enum_SepetListItemType.StokHareketi, h.sth_stok_kod, i => i.StokHareketi = h);
        // Collection, service and general current-account movements share one item type and are
        // appended in that order.
        foreach (var c in _tahsilatHareketleri.Concat(_hizmetHareketleri).Concat(_genelCariHareketleri))
            Ekle(enum_SepetListItemType.CariHesapHareketi, c.cha_kasa_hizkod, i => i.CariHesapHareketi = c);
        foreach (var y in _sayimSonuclari) Ekle(enum_SepetListItemType.SayimSonuclari, y.sym_Stokkodu, i => i.SayimSonuclariHareketi = y);
        foreach (var b in _etiketBas) Ekle(enum_SepetListItemType.EtiketBas, b.Etkb_StokKodu, i => i.EtiketBasHareketi = b);
        foreach (var t in _satinalmaTalepleri) Ekle(enum_SepetListItemType.SatinalmaTalebi, t.stl_Stok_kodu, i => i.SatinalmaTalepHareketleri = t);
        foreach (var r in _iadeTalepleri) Ekle(enum_SepetListItemType.iadeTalebi, r.itlp_stok_kodu, i => i.IadeTalepHareketleri = r);
        foreach (var p in _muhurPaletleri) Ekle(enum_SepetListItemType.Palet, p.PaletKodu, i => i.MuhurPaletHareketi = p);
        return liste;
    }
}
