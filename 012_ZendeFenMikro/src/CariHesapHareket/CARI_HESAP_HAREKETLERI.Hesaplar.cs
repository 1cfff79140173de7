namespace ZendeFen.Mikro.CariHesapHareket;

public partial class CARI_HESAP_HAREKETLERI
{
    /// <summary>On vergi diliminin (cha_vergi1..10) KDV tutarları toplamı.</summary>
    public double KdvTutariToplam => cha_vergi1 + cha_vergi2 + cha_vergi3 + cha_vergi4 + cha_vergi5
        + cha_vergi6 + cha_vergi7 + cha_vergi8 + cha_vergi9 + cha_vergi10;
}
