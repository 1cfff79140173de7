/*
 * A read Cari counts as valid only when it is non-null with a non-blank cari_kod.
 */
namespace ZendeFen.Mikro.CariHesaplar
{
    public static class CariOkumaSonucu
    {
        public static bool Gecerli(Cari cari)
        {
            return cari != null && !string.IsNullOrWhiteSpace(cari.cari_kod);
        }
    }
}
