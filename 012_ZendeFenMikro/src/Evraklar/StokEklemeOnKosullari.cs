using System.Collections.Generic;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Bir stok satırının sepete eklenebilmesi için evrak ve satır ön koşulları: evrak satır kabul
/// ediyor olmalı, stok kartı bulunmuş, miktar sıfırdan büyük, renk/beden takipli stokta renk/beden
/// satırı girilmiş olmalı. Bütün engeller sırasıyla toplanır.
/// </summary>
public static class StokEklemeOnKosullari
{
    public sealed class Sonuc
    {
        public Sonuc(IEnumerable<string> hatalar)
        {
            Hatalar = new List<string>(hatalar ?? new string[0]);
        }

        public IReadOnlyList<string> Hatalar { get; }

        public bool Gecerli => Hatalar.Count == 0;
    }

    public static Sonuc Denetle(Evrak evrak, Stok stok, Parametreler p)
    {
        var hatalar = new List<string>();

        string engel = evrak?.SatirEklemeEngeli() ?? "";
        if (engel != "") hatalar.Add(engel);

        if (stok == null || string.IsNullOrEmpty(stok.sto_kod))
        {
            hatalar.Add(MikroLocalizationResource.genel_stok_karti_bulunamadi);
            return new Sonuc(hatalar);
        }

        var bilgi = stok.ekleme_bilgileri ?? new StokEklemeBilgileri();
        if (bilgi.Miktar <= 0)
            hatalar.Add(MikroLocalizationResource.evrakgirisi_miktarin_sifirdan_buyuk_olmasi_gerekmektedir);

        if ((stok.sto_renkDetayli || stok.sto_bedenli_takip)
            && (bilgi.renk_beden_hareketleri == null || bilgi.renk_beden_hareketleri.Count == 0))
            hatalar.Add(MikroLocalizationResource.evrakgirisi_renk_beden_stok_eklenmedi);

        return new Sonuc(hatalar);
    }
}
