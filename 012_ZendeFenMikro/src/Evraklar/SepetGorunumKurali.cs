/*
 * Fills the basket display options from boolean parameters, one setting per parameter, keeping the
 * mapping in one place. Parametreleri names the same fifteen parameters that Uygula reads, so code
 * that watches for parameter changes can react to exactly this set. Because the settings object is
 * also serialized into the basket signature, changing any mapping here changes the signature as
 * well.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Sepet sütun seçeneklerini parametrelerden türeten kuralı tek yerde tutar.
    /// </summary>
    /// <remarks>
    /// Türev <see cref="SepetImzasi.Uretici.Ayarlar"/> ile imzaya da yansır, bu yüzden buradaki bir değişiklik imzayı değiştirir.
    /// </remarks>
    public static class SepetGorunumKurali
    {
        /// <summary>
        /// Overwrites every listed option on the target each time it is called, including options
        /// whose parameter is now missing, which then become false.
        /// </summary>
        public static void Uygula(SepetListelemeSettings hedef, Parametreler p)
        {
            // A null target is ignored and nothing is read.
            if(hedef==null) return;
            hedef.KdvDahilGoster            = Bayrak(p, "StokListelemeFiyatKDVDahilGoster");
            hedef.SepetKodGoster            = Bayrak(p, "SepetKodGoster");
            hedef.SepetIsimGoster           = Bayrak(p, "SepetIsimGoster");
            hedef.SepetFotoGoster           = Bayrak(p, "SepetFotoGoster");
            hedef.SepetBrutFiyatGoster      = Bayrak(p, "SepetBrutFiyatGoster");
            hedef.SepetIskontoBilgisiGoster = Bayrak(p, "SepetIskontoBilgisiGoster");
            hedef.SepetNetFiyatGoster       = Bayrak(p, "SepetNetFiyatGoster");
            hedef.SepetMiktarGoster         = Bayrak(p, "SepetMiktarGoster");
            hedef.SepetKiloGoster           = Bayrak(p, "SepetKiloGoster");
            hedef.SepetToplamTutarGoster    = Bayrak(p, "SepetToplamTutarGoster");
            hedef.SepetTeslimMiktarGoster   = Bayrak(p, "SepetTeslimMiktarGoster");
            hedef.SepetKalanMiktarGoster    = Bayrak(p, "SepetKalanMiktarGoster");
            hedef.SepetCekDetayGoster       = Bayrak(p, "SepetCekDetayGoster");
            hedef.SepetKdvBilgisiGoster     = Bayrak(p, "SepetKdvBilgisiGoster");
            hedef.RafTakibiAktif            = Bayrak(p, "RafTakibiAktif");
        }

        /// <summary>
        /// Returns true only when the parameter exists and its boolean value is true; a null
        /// parameter set or a missing parameter yields false.
        /// </summary>
        private static bool Bayrak(Parametreler p, string ad)
            => p?._GetParametre(ad)?._GetBoolean == true;

        /// <summary>Görünüm kuralının okuduğu parametrelerin adları.</summary>
        public static readonly string[] Parametreleri =
            [
            "StokListelemeFiyatKDVDahilGoster", "SepetKodGoster", "SepetIsimGoster", "SepetFotoGoster", "SepetBrutFiyatGoster",
            "SepetIskontoBilgisiGoster", "SepetNetFiyatGoster", "SepetMiktarGoster", "SepetKiloGoster", "SepetToplamTutarGoster",
            "SepetTeslimMiktarGoster", "SepetKalanMiktarGoster", "SepetCekDetayGoster", "SepetKdvBilgisiGoster", "RafTakibiAktif"
            ];
    }
}
