/*
 * Reads five of the user's print parameters into the settings of one dot-matrix print job; a null
 * parameter set is replaced by an empty one before reading.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>Kullanıcının genel yazdırma parametrelerinden nokta vuruşlu yazıcı işinin ayarları.</summary>
    public static class NoktaVurusluYaziciKurali
    {
        /// <summary>
        /// YazdirmaBaslangicHexKomutlari, YazdirmaBitisHexKomutlari, YazdirmaTextEncoder (0 ya da
        /// tanımsızsa 857), YazdirmaSayfaBasinaGonder, YazdirmaSonunaEklenecekSatirSayisi.
        /// </summary>
        public static NoktaVurusluYaziciAyarlari Cozumle(Parametreler p)
        {
            p ??= new Parametreler();
            int kodlama = p._GetParametre("YazdirmaTextEncoder")._GetInt;
            return new NoktaVurusluYaziciAyarlari
            {
                BaslangicHexKomutlari = p._GetParametre("YazdirmaBaslangicHexKomutlari")._GetString,
                BitisHexKomutlari = p._GetParametre("YazdirmaBitisHexKomutlari")._GetString,
                TextEncoder = kodlama > 0 ? kodlama : 857,
                SayfaBasiGonder = p._GetParametre("YazdirmaSayfaBasinaGonder")._GetBoolean,
                SonaEklenecekSatirSayisi = p._GetParametre("YazdirmaSonunaEklenecekSatirSayisi")._GetInt,
            };
        }
    }
}
