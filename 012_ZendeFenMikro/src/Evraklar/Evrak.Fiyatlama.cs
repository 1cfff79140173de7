using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Sepete toplu ürün ekleme, üretim karşılama satırının fiyatı ve cari değişince satırların
/// yeniden fiyatlanması.
/// </summary>
public partial class Evrak
{
    /// <summary>
    /// Stokları sırayla sepete ekler (satır deposu yoksa kaynak depo). Okutulan barkod, parametre
    /// açıksa ve satırın açıklaması boşsa açıklamaya, etiket basımında satırın barkoduna yazılır.
    /// İlk başarısız eklemede durur ve onun sonucunu döndürür.
    /// </summary>
    public Task<enum_evrak_siparis_ekleme_sonuc> SepeteUrunEkleAsync(List<Stok> stoklar, string barkod)
    {
        foreach (var stok in stoklar ?? new List<Stok>())
        {
            if (stok == null) continue;
            var e = stok.ekleme_bilgileri ??= new StokEklemeBilgileri();
            if (!string.IsNullOrEmpty(barkod))
            {
                if (Parametreler.BarkodSatirAciklamasinaYaz && string.IsNullOrEmpty(e.Aciklama1)) e.Aciklama1 = barkod;
                if (evraktipi == enum_GenelEvrakTipleri.StokEtiketBasimi && string.IsNullOrEmpty(e.etiket_basimi_barkod)) e.etiket_basimi_barkod = barkod;
            }
            var sonuc = AddUrun(stok, KaynakDepo);
            if (sonuc != enum_evrak_siparis_ekleme_sonuc.UrunEklendi) return Task.FromResult(sonuc);
        }
        return Task.FromResult(enum_evrak_siparis_ekleme_sonuc.UrunEklendi);
    }

    /// <summary>
    /// Üretim karşılama satırı maliyetle fiyatlanır: stokun "EvrakGirisiKarlilikGostermeSekli"
    /// yöntemiyle maliyeti ana döviz birim fiyatı olur, iskonto ve masraf yoktur.
    /// </summary>
    public Task UretimKarsilamaFiyatiniUygulaAsync(Stok stok, UretimKarsilamaSatiri satir)
    {
        if (stok == null || satir == null || string.IsNullOrEmpty(stok.sto_kod)) return Task.CompletedTask;
        int hesaplamaSekli = kullaniciParametreleri._GetParametre("EvrakGirisiKarlilikGostermeSekli")._GetInt;
        double maliyet = EvrakVeri.Okuyucu.GetStokMaliyet(stok.sto_kod, hesaplamaSekli);
        var e = stok.ekleme_bilgileri ??= new StokEklemeBilgileri();
        e.BirimFiyat = new Stoklar.FiyatListeleri.FiyatTanimlamasi
        {
            FiyatBrut = maliyet,
            DovizCinsi = 0,
            Kur = new Kurlar.Kur { dov_no = 0, dov_fiyat = 1 },
        };
        return Task.CompletedTask;
    }

    /// <summary>
    /// Cari değişince yeniden fiyatlanabilecek satırların sıraları. Bedelsiz (promosyon) satırları,
    /// teklife bağlı sipariş satırları ve siparişten karşılanan satırlar fiyatını kaynağından
    /// aldığı için atlanır; sayıları <paramref name="atlanan"/>'dadır. Fiyatsız evraklarda liste boş.
    /// </summary>
    public List<int> YenidenFiyatlanacakSatirlar(out int atlanan)
    {
        atlanan = 0;
        var sonuc = new List<int>();
        if (EvrakTipiKimligi.FiyatsizEvrakMi(evraktipi)) return sonuc;
        var l = Satirlar();
        for (int i = 0; i < l.Count; i++)
        {
            switch (l[i])
            {
                case STOK_HAREKETLERI h:
                    if (!string.IsNullOrEmpty(h.mf_promosyon_kodu) || h.sth_sip_uid != Guid.Empty) { atlanan++; continue; }
                    sonuc.Add(i);
                    break;
                case SIPARISLER s:
                    if (!string.IsNullOrEmpty(s.mf_promosyon_kodu) || TeklifKarsilamaKurali.BagliMi(s)) { atlanan++; continue; }
                    sonuc.Add(i);
                    break;
            }
        }
        return sonuc;
    }

    /// <summary>Satır hâlâ aynı stok kodu ve miktarla aynı sırada mı (fiyat okunurken sepet değişmiş olabilir).</summary>
    public bool YenidenFiyatlamaSatiriAyniMi(int satir, string stokKodu, double miktar)
    {
        var l = Satirlar();
        if (satir < 0 || satir >= l.Count) return false;
        return GetStokKodu(satir) == (stokKodu ?? "") && Math.Abs(SatirMiktari(l[satir]) - miktar) < 1e-9;
    }

    /// <summary>
    /// Planın her satırına stokun ekleme bilgilerindeki fiyat tanımını yazar: tutar, iskontolar,
    /// masraflar, uygulama şekilleri, döviz ve KDV satırın miktarı ve vergi işaretçisiyle yeniden
    /// hesaplanır. Önce bütün sıralar denetlenir; biri geçersizse hiçbir satır yazılmaz.
    /// </summary>
    public void SatirFiyatlariniYenidenYaz(List<(int Satir, Stok Stok)> plan)
    {
        if (plan == null) return;
        var l = Satirlar();
        foreach (var (satir, stok) in plan)
            if (satir < 0 || satir >= l.Count || stok?.ekleme_bilgileri == null || !(l[satir] is STOK_HAREKETLERI || l[satir] is SIPARISLER))
                throw new ArgumentOutOfRangeException(nameof(plan), "Yeniden fiyatlanacak satır bulunamadı: " + satir);
        foreach (var (satir, stok) in plan)
        {
            var e = stok.ekleme_bilgileri;
            var f = e.BirimFiyat ?? new Stoklar.FiyatListeleri.FiyatTanimlamasi();
            switch (l[satir])
            {
                case STOK_HAREKETLERI h:
                {
                    var t = SatirTutarlari(f, h.sth_miktar);
                    h.sth_tutar = t.Tutar;
                    h.sth_iskonto1 = t.Iskonto[0]; h.sth_iskonto2 = t.Iskonto[1]; h.sth_iskonto3 = t.Iskonto[2];
                    h.sth_iskonto4 = t.Iskonto[3]; h.sth_iskonto5 = t.Iskonto[4]; h.sth_iskonto6 = t.Iskonto[5];
                    h.sth_masraf1 = t.Masraf[0]; h.sth_masraf2 = t.Masraf[1]; h.sth_masraf3 = t.Masraf[2]; h.sth_masraf4 = t.Masraf[3];
                    h.sth_isk_mas1 = f.Iskonto_1_UygulamaSekli; h.sth_isk_mas2 = f.Iskonto_2_UygulamaSekli; h.sth_isk_mas3 = f.Iskonto_3_UygulamaSekli;
                    h.sth_isk_mas4 = f.Iskonto_4_UygulamaSekli; h.sth_isk_mas5 = f.Iskonto_5_UygulamaSekli; h.sth_isk_mas6 = f.Iskonto_6_UygulamaSekli;
                    h.sth_isk_mas7 = f.Masraf_1_UygulamaSekli; h.sth_isk_mas8 = f.Masraf_2_UygulamaSekli;
                    h.sth_isk_mas9 = f.Masraf_3_UygulamaSekli; h.sth_isk_mas10 = f.Masraf_4_UygulamaSekli;
                    h.sth_har_doviz_cinsi = f.DovizCinsi; h.sth_har_doviz_kuru = f.Kur?.dov_fiyat ?? 1;
                    h.sth_fiyat_liste_no = e.FiyatListesiNo;
                    h.sth_vergi = h.sth_vergisiz_fl ? 0 : t.Net * VergiYuzdesi(h.sth_vergi_pntr) / 100;
                    break;
                }
                case SIPARISLER s:
                {
                    var t = SatirTutarlari(f, s.sip_miktar);
                    s.sip_b_fiyat = f.FiyatBrut; s.sip_tutar = t.Tutar;
                    s.sip_iskonto_1 = t.Iskonto[0]; s.sip_iskonto_2 = t.Iskonto[1]; s.sip_iskonto_3 = t.Iskonto[2];
                    s.sip_iskonto_4 = t.Iskonto[3]; s.sip_iskonto_5 = t.Iskonto[4]; s.sip_iskonto_6 = t.Iskonto[5];
                    s.sip_iskonto1 = f.Iskonto_1_UygulamaSekli; s.sip_iskonto2 = f.Iskonto_2_UygulamaSekli; s.sip_iskonto3 = f.Iskonto_3_UygulamaSekli;
                    s.sip_iskonto4 = f.Iskonto_4_UygulamaSekli; s.sip_iskonto5 = f.Iskonto_5_UygulamaSekli; s.sip_iskonto6 = f.Iskonto_6_UygulamaSekli;
                    s.sip_masraf_1 = t.Masraf[0]; s.sip_masraf_2 = t.Masraf[1]; s.sip_masraf_3 = t.Masraf[2]; s.sip_masraf_4 = t.Masraf[3];
                    s.sip_doviz_cinsi = f.DovizCinsi; s.sip_doviz_kuru = f.Kur?.dov_fiyat ?? 1;
                    s.sip_fiyat_liste_no = e.FiyatListesiNo;
                    s.sip_vergi = s.sip_vergisiz_fl ? 0 : t.Net * VergiYuzdesi(s.sip_vergi_pntr) / 100;
                    break;
                }
            }
        }
    }
}
