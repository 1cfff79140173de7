/*
 * Four members numbered 0 to 3, Hepsi first.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_siparis_teslim_durumu_secenekleri
    {
        Hepsi,
        Tamamlanan,
        Bekleyen,
        Vazgeçilen
    }
}
