using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.CariHesaplar
{
    /// <summary>
    /// Which customers a user may see, from the user's default customer option, active group and
    /// personnel code: the customer column the option narrows by and the codes it allows.
    /// </summary>
    public static class CariGorunurlukKurali
    {
        /// <summary>
        /// (null, empty) when the option does not narrow (all customers, route options, unknown
        /// text). The active value may hold several comma-separated codes; for the representative
        /// option an empty active value falls back to the personnel code.
        /// </summary>
        public static (string Kolon, IReadOnlyList<string> Kodlar) Kapsam(string secenek, string aktifGrup, string cariPersonelKodu)
        {
            if (!Enum.TryParse(secenek, true, out enum_CariListelemeSecenekleri s))
                s = enum_CariListelemeSecenekleri.TumCariler;

            string kolon = s switch
            {
                enum_CariListelemeSecenekleri.BolgeKodunaGore => "cari_bolge_kodu",
                enum_CariListelemeSecenekleri.GrupKodunaGore => "cari_grup_kodu",
                enum_CariListelemeSecenekleri.SektorKodunaGore => "cari_sektor_kodu",
                enum_CariListelemeSecenekleri.TemsilciKodunaGore => "cari_temsilci_kodu",
                _ => null,
            };
            if (kolon == null) return (null, Array.Empty<string>());

            var aktif = aktifGrup ?? "";
            if (s == enum_CariListelemeSecenekleri.TemsilciKodunaGore && aktif == "")
                aktif = cariPersonelKodu ?? "";
            return (kolon, aktif.Split(','));
        }

        /// <summary>True when the customer's field of the option's column is among the allowed codes.</summary>
        public static bool Gorunur(string secenek, string aktifGrup, string cariPersonelKodu,
            string cariBolge, string cariGrup, string cariSektor, string cariTemsilci)
        {
            var (kolon, kodlar) = Kapsam(secenek, aktifGrup, cariPersonelKodu);
            if (kolon == null) return true;
            string deger = kolon switch
            {
                "cari_bolge_kodu" => cariBolge,
                "cari_grup_kodu" => cariGrup,
                "cari_sektor_kodu" => cariSektor,
                _ => cariTemsilci,
            } ?? "";
            foreach (var k in kodlar)
                if (string.Equals(k, deger, StringComparison.Ordinal)) return true;
            return false;
        }
    }
}
