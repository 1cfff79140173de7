/*
 * Checks that localized texts are read from the embedded resource even under the Turkish culture,
 * and that a key with no designer text returns the key itself. It also checks that enum members
 * get their text through a key lookup, with the member name as the fallback, and that the resource
 * manager gives null for a key it does not hold.
 */
using System.Globalization;
using Xunit;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Enumler;

namespace Fenvelia.Tests.Mikro;

public class LokalizasyonTestleri
{
    [Fact]
    public void Ozellik_gomulu_kaynaktan_okunur_Turkce_kulturde_de()
    {
        // Text from the designer's doc comment; a key without one (here an added property) holds the key itself.
        Assert.Equal("Sipariş Karşılama", MikroLocalizationResource.evrakgirisi_siparis_karsilama);
        Assert.Equal("teklif_cagir_satir_yok", MikroLocalizationResource.teklif_cagir_satir_yok);
        Assert.Equal("Sipariş Karşılama",
            MikroLocalizationResource.ResourceManager.GetString("evrakgirisi_siparis_karsilama", new CultureInfo("tr-TR")));
    }

    [Fact]
    public void Enum_metni_anahtar_adiyla_bulunur_yoksa_uye_adi_doner()
    {
        Assert.Equal("Çek Kasası", EnumUtility.EnumToLocalizedString(enum_kas_tip.CekKasasi));
        Assert.Equal("Hepsi", EnumUtility.EnumToLocalizedString(enum_kas_tip.Hepsi));
    }

    [Fact]
    public void Olmayan_anahtar_null_doner()
    {
        // The resource has no entry for this key, which matches the member-name fallback seen for
        // the same member in the test above.
        Assert.Null(MikroLocalizationResource.ResourceManager.GetString("enum_kas_tip_Hepsi"));
    }
}
