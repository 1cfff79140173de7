/*
 * Checks a new customer record against parameter switches that make individual fields mandatory.
 * It covers the customer's own fields, its first address and its first contact, and returns the
 * result of the last check that fails.
 */
using ZendeFen.Mikro.CariHesaplar.CariAdresleri;
using ZendeFen.Mikro.CariHesaplar.CariYetkilileri;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.CariHesaplar;

public static class YeniCariZorunluAlanDenetimi
{
    /// <summary>
    /// Yeni cari kaydında parametrelerle zorunlu kılınan alanları denetler;
    /// boş bulunan son zorunlu alanın mesajını döndürür.
    /// </summary>
    public static EvrakDenetimSonucu Denetle(Cari cari, ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
    {
        // Stays empty when every check passes, and is then handed to EvrakDenetimSonucu unchanged.
        string hataMesaj = "";
        // Only the first address and the first contact are checked. When a list is empty, the
        // checks run against a freshly constructed object instead.
        CariAdres cariAdres = cari.CariAdresleri.Count > 0 ? cari.CariAdresleri[0] : new CariAdres();
        CariYetkili yetkili = cari.CariYetkilileri.Count > 0 ? cari.CariYetkilileri[0] : new CariYetkili();

        // Every check runs, and a later failure overwrites an earlier message. If both the code
        // and the city are required and empty, the result is "İl girilmek zorunda!". Only an
        // exactly empty string counts as missing, so null or whitespace passes.
        if (p._GetParametre("YeniCariZorunluCariKod")._GetBoolean && cari.cari_kod == "")
            hataMesaj = "Kod girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluCariUnvan1")._GetBoolean && cari.cari_unvan1 == "")
            hataMesaj = "Ünvan 1 girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluCariUnvan2")._GetBoolean && cari.cari_unvan2 == "")
            hataMesaj = "Ünvan 2 girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluTemsilci")._GetBoolean && cari.cari_temsilci_kodu == "")
            hataMesaj = "Temsilci girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluGrupKodu")._GetBoolean && cari.cari_grup_kodu == "")
            hataMesaj = "Grup kodu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluSektorKodu")._GetBoolean && cari.cari_sektor_kodu == "")
            hataMesaj = "Sektör kodu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluBolgeKodu")._GetBoolean && cari.cari_bolge_kodu == "")
            hataMesaj = "Bölge kodu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluVergiDairesi")._GetBoolean && cari.cari_vdaire_adi == "")
            hataMesaj = "Vergi dairesi girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluVergiNo")._GetBoolean && cari.cari_VergiKimlikNo == "")
            hataMesaj = "Vergi no / TC kimlik no girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluWebAdresi")._GetBoolean && cari.cari_wwwadresi == "")
            hataMesaj = "www adresi girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluEmailAdresi")._GetBoolean && cari.cari_Email == "")
            hataMesaj = "E-Mail adresi girilmek zorunda!";
        // This switch tests the customer's own cari_CepTel. The contact's mobile number is tested
        // separately under YeniCariZorunluYetkiliCepTelefonu.
        if (p._GetParametre("YeniCariZorunluYetkiliCepTel")._GetBoolean && cari.cari_CepTel == "")
            hataMesaj = "Cep telefonu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluIskontoKodu")._GetBoolean && cari.cari_satis_isk_kod == "")
            hataMesaj = "İskonto kodu girilmek zorunda!";

        if (p._GetParametre("YeniCariZorunluAdres1")._GetBoolean && cariAdres.adr_cadde == "")
            hataMesaj = "Adres girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluAdres2")._GetBoolean && cariAdres.adr_sokak == "")
            hataMesaj = "Adres girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluPostaKodu")._GetBoolean && cariAdres.adr_posta_kodu == "")
            hataMesaj = "Posta kodu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluIlce")._GetBoolean && cariAdres.adr_ilce == "")
            hataMesaj = "İlçe girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluIl")._GetBoolean && cariAdres.adr_il == "")
            hataMesaj = "İl girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluTelBolgeKodu")._GetBoolean && cariAdres.adr_tel_bolge_kodu == "")
            hataMesaj = "Telefon bölge kodu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluTelNo1")._GetBoolean && cariAdres.adr_tel_no1 == "")
            hataMesaj = "Telefon 1 girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluTelNo2")._GetBoolean && cariAdres.adr_tel_no2 == "")
            hataMesaj = "Telefon 2 girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluFaksNo")._GetBoolean && cariAdres.adr_tel_faxno == "")
            hataMesaj = "Faks no girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluOzelNot")._GetBoolean && cariAdres.adr_ozel_not == "")
            hataMesaj = "Özel not girilmek zorunda!";

        // Contact checks come last, so their messages take precedence over customer and address
        // messages.
        if (p._GetParametre("YeniCariZorunluYetkiliAdi")._GetBoolean && yetkili.mye_isim == "")
            hataMesaj = "Yetkili adı girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluYetkiliSoyAdi")._GetBoolean && yetkili.mye_soyisim == "")
            hataMesaj = "Yetkili soyadı girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluYetkiliCepTelefonu")._GetBoolean && yetkili.mye_cep_telno == "")
            hataMesaj = "Yetkili cep telefonu girilmek zorunda!";
        if (p._GetParametre("YeniCariZorunluYetkiliEMailAdresi")._GetBoolean && yetkili.mye_email_adres == "")
            hataMesaj = "Yetkili e-mail adresi girilmek zorunda!";

        return new EvrakDenetimSonucu(hataMesaj);
    }
}
