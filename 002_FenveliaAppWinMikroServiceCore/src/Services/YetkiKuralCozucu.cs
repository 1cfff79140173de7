/*
 * Turns a user's parameter set into per-dimension authorization rules. Coz walks the scope
 * columns, maps each dimension name to a rule built from named parameters such as forbidden depot
 * numbers or allowed banks, and returns them keyed case-insensitively by dimension. CariGorunur
 * applies the customer visibility rule to a single record instead of producing a rule. Missing
 * parameters read as empty strings, which become empty lists.
 */
using System.Security.Cryptography;
using ZendeFen.Claude.Shared;
using ZendeFen.Claude.Shared.Constants;
using ZendeFen.Claude.Shared.Yetki;
using ZendeFen.Core;
using ZendeFen.Mikro.ParametreTanimlari;

namespace Fenvelia.App.Win.MikroService.Core.Services;

    public static class YetkiKuralCozucu
    {
        /// <summary>Kapsam kolonlarını boyut bazında çözer.</summary>
        public static Dictionary<string, YetkiKuralSonucu> Coz(
            Parametreler kp, IEnumerable<YetkiKapsamiKolon> kapsam)
        {
            var sonuc = new Dictionary<string, YetkiKuralSonucu>(StringComparer.OrdinalIgnoreCase);
            foreach (var k in kapsam)
            {
                // A dimension seen again is skipped even when its first rule was null, because the
                // null value is still stored under the key; e.g. Depo then depo keeps only the
                // first.
                if (sonuc.ContainsKey(k.Boyut)) continue;              // ilk kural geçerli
                sonuc[k.Boyut] = BoyutKurali(kp, k);
            }
            return sonuc;
        }

        private static YetkiKuralSonucu BoyutKurali(Parametreler kp, YetkiKapsamiKolon k)
        {
            // Array.Find returns the canonical spelling from BoyutAdlari for a case-insensitive
            // match, so "kasa" reaches case "Kasa"; unlisted names yield null and go to default.
            switch (Array.Find(BoyutAdlari, b => string.Equals(b, k.Boyut, StringComparison.OrdinalIgnoreCase)))
            {
                case "Cari":
                    return CariKurali(kp, k.Kolon);

                case "Depo":
                case "DepoKaynak":
                case "DepoHedef":
                    // These pass k.Boyut as given rather than the canonical name, and all three
                    // depot dimensions share one forbidden list.
                    return YetkiSqlBicimlendirici.Kolon(k.Boyut, k.Kolon,
                        YetkiOperator.YasakListesi,
                        ListeOku(ParamMetni(kp, "GosterilmeyecekDepoNolari")));

                case "DepoPozitifGiris":
                case "DepoPozitifCikis":
                    return YetkiSqlBicimlendirici.DepoPozitif(k.Boyut, k.Kolon,
                        ListeOku(ParamMetni(kp, "GosterilmeyecekDepoNolari")));

                case "Proje":
                    return YetkiSqlBicimlendirici.Kolon("Proje", k.Kolon,
                        YetkiOperator.YasakListesi,
                        ListeOku(ParamMetni(kp, "GosterilmeyecekProjeKodlari")));

                case "SorumlulukMerkezi":
                    return YetkiSqlBicimlendirici.Kolon("SorumlulukMerkezi", k.Kolon,
                        YetkiOperator.YasakListesi,
                        ListeOku(ParamMetni(kp, "GosterilmeyecekSorumlulukMerkeziKodlari")));

                case "FiyatListesi":
                    return YetkiSqlBicimlendirici.Kolon("FiyatListesi", k.Kolon,
                        YetkiOperator.YasakListesi,
                        ListeOku(ParamMetni(kp, "GosterilmeyecekFiyatListesiNolari")));

                case "Banka":
                    return YetkiSqlBicimlendirici.Kolon("Banka", k.Kolon,
                        YetkiOperator.IzinListesi,
                        ListeOku(ParamMetni(kp, "TahsilatSecilebilirBankalar")));

                case "Kasa":
                    return YetkiSqlBicimlendirici.Kolon("Kasa", k.Kolon,
                        YetkiOperator.IzinListesi,
                        ListeOku(ParamMetni(kp, "TahsilatSecilebilirNakitKasalar")));

                case "Personel":
                    // A missing parameter counts as false, so without an explicit grant every
                    // personnel row is denied; with the grant no rule is returned.
                    bool raporluk = kp._GetParametre("PersonelRaporYetkisi")?._GetBoolean ?? false;
                    return raporluk ? null : YetkiSqlBicimlendirici.ReddetHepsi();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Order here doesn't affect matching; only membership and spelling do, since the switch
        /// cases must match these exact strings.
        /// </summary>
        private static readonly string[] BoyutAdlari =
        {
            "Cari", "Depo", "DepoKaynak", "DepoHedef", "DepoPozitifGiris", "DepoPozitifCikis",
            "Proje", "SorumlulukMerkezi", "FiyatListesi", "Banka", "Kasa", "Personel",
        };

        private static YetkiKuralSonucu CariKurali(Parametreler kp, string kolon)
        {
            // The option is parsed case-insensitively; an unparsable or empty value falls back to
            // Tum_Cariler, which maps to no field and so to no rule.
            var secim = System.Enum.TryParse<ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri>(
                            ParamMetni(kp, "CariSecimiDefaultSecenek"), true, out var s)
                ? s
                : ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Tum_Cariler;

            string alan = secim switch
            {
                ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Bolgeye_Gore    => "cari_bolge_kodu",
                ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Grubuna_Gore    => "cari_grup_kodu",
                ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Sektorunu_Gore  => "cari_sektor_kodu",
                ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Temsilcisine_Gore => "cari_temsilci_kodu",
                _ => null,
            };
            if (alan == null) return null;         // Tüm_Cariler

            string aktif = ParamMetni(kp, "CariSecimiDefaultAktifGrup");
            // For representative-based selection with no active group, the user's own personnel
            // code becomes the filter value.
            if (secim == ZendeFen.Mikro.CariHesaplar.enum_CariListelemeSecenekleri.Temsilcisine_Gore
                && string.IsNullOrEmpty(aktif))
                aktif = ParamMetni(kp, "CariPersonelKodu");

            // The active value is split on commas without trimming, e.g. "A,B" gives two codes A
            // and B.
            return YetkiSqlBicimlendirici.CariAltSorgu(kolon, alan, aktif.Split(','));
        }

        /// <summary>Tek kaydın cari alanları, kuralın gösterdiği kümede mi?</summary>
        public static bool CariGorunur(Parametreler kp,
            string cariBolge, string cariGrup, string cariSektor, string cariTemsilci)
            => ZendeFen.Mikro.CariHesaplar.CariGorunurlukKurali.Gorunur(
                ParamMetni(kp, "CariSecimiDefaultSecenek"),
                ParamMetni(kp, "CariSecimiDefaultAktifGrup"),
                ParamMetni(kp, "CariPersonelKodu"),
                cariBolge, cariGrup, cariSektor, cariTemsilci);

        private static string ParamMetni(Parametreler kp, string ad)
            => kp._GetParametre(ad)?._GetString ?? "";

        /// <summary>
        /// Trims entries and drops empty ones, e.g. " 3, 5,,7 " gives 3, 5 and 7; null or blank
        /// input gives an empty list.
        /// </summary>
        private static List<string> ListeOku(string csv)
            => string.IsNullOrWhiteSpace(csv)
                ? new List<string>()
                : csv.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
                     .ToList();
    }
