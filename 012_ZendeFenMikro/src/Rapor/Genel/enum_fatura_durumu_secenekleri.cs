/*
 * Three members: Hepsi 0, Faturalasmislar 1, Irsaliyeler 2.
 */
namespace ZendeFen.Mikro.Rapor.Genel
{
    public enum enum_fatura_durumu_secenekleri
    {
        Hepsi,
        Faturalasmislar,
        Irsaliyeler
    }
}
