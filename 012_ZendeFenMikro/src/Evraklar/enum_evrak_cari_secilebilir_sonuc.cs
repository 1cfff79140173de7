/*
 * Seven outcomes numbered 0 to 6, Secilebilir first; EFatura is an alias of CariEFaturaMukellefi
 * (6).
 */
namespace ZendeFen.Mikro.Evraklar
{
    public enum enum_evrak_cari_secilebilir_sonuc
    {
        Secilebilir,
        SadeceSatisYapilabilir,
        SadeceAlisYapilabilir,
        SadeceParasalHareketYapilabilir,
        CariHareketYapilamaz,
        CariKilitliDurumda,
        CariEFaturaMukellefi,

        EFatura = CariEFaturaMukellefi
    }
}
