namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>Command language of a label template, as <see cref="EtiketDegerKacisi.DilTespit"/> detects it.</summary>
    public enum EtiketYaziciDili
    {
        Bilinmiyor,
        Zpl,
        Tec,
        Tspl,
        Epl,
    }
}
