/*
 * Turns listing parameters and Hak... flags into a Sonuc that tells the cari list which option to
 * start with, which group code is active, the representative code, and whether the user may pick
 * the group. IlkAcilis fills an empty group from the user's own code, FiltreSecimi enforces the
 * Tum... rights, and MenuSecenekleri builds the option menu from per-option flags. The
 * Parametreler overloads read named parameters through null-tolerant helpers and forward to the
 * string-based versions.
 */
using System;

namespace ZendeFen.Mikro.CariHesaplar
{
    public static class CariListelemeYetkiKurali
    {
        /// <summary>
        /// Option names parse case-insensitively, and Enum.TryParse also accepts numeric text;
        /// null, empty or unknown text falls back to TumCariler.
        /// </summary>
        public static Sonuc IlkAcilis(string varsayilanSecenek, string varsayilanAktifGrup,
            string cariPersonelKodu, int temsilciCariKartMiAdresMi,
            string cariBolgeKodu = null, string cariGrupKodu = null, string cariSektorKodu = null,
            bool tanimYedegiAktif = true)
        {
            if (!Enum.TryParse(varsayilanSecenek, true, out enum_CariListelemeSecenekleri secenek))
                secenek = enum_CariListelemeSecenekleri.TumCariler;

            var aktifGrup = varsayilanAktifGrup ?? "";
            // A non-empty default group always wins. Only when tanimYedegiAktif is on and the
            // default is empty does the user's own code for the option fill it, so BolgeKodunaGore
            // with cariBolgeKodu "B1" gives "B1"; other options keep "".
            if (tanimYedegiAktif && aktifGrup == "")
                aktifGrup = secenek switch
                {
                    enum_CariListelemeSecenekleri.BolgeKodunaGore => cariBolgeKodu ?? "",
                    enum_CariListelemeSecenekleri.GrupKodunaGore => cariGrupKodu ?? "",
                    enum_CariListelemeSecenekleri.SektorKodunaGore => cariSektorKodu ?? "",
                    _ => aktifGrup
                };

            // The first opening never lets the user choose the group, and a null cariPersonelKodu
            // becomes "".
            return new Sonuc(secenek, aktifGrup, cariPersonelKodu ?? "",
                temsilciCariKartMiAdresMi, false);
        }

        public static Sonuc IlkAcilis(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, bool tanimYedegiAktif = true)
            => IlkAcilis(Metin(p, "CariSecimiDefaultSecenek"), Metin(p, "CariSecimiDefaultAktifGrup"),
                Metin(p, "CariPersonelKodu"), Sayi(p, "TemsilciCariKartMiAdresMi"),
                Metin(p, "CariBolgeKodu"), Metin(p, "CariGrupKodu"), Metin(p, "CariSektorKodu"),
                tanimYedegiAktif);

        public static Sonuc FiltreSecimi(string varsayilanSecenek, string varsayilanAktifGrup,
            string cariPersonelKodu, string cariBolgeKodu, string cariGrupKodu, string cariSektorKodu,
            bool tumTemsilcilerHakki, bool tumBolgelerHakki, bool tumGruplarHakki, bool tumSektorlerHakki,
            int temsilciCariKartMiAdresMi)
        {
            if (!Enum.TryParse(varsayilanSecenek, true, out enum_CariListelemeSecenekleri secenek))
                secenek = enum_CariListelemeSecenekleri.TumCariler;

            var aktifGrup = varsayilanAktifGrup ?? "";
            var temsilciKodu = cariPersonelKodu ?? "";
            var kullaniciSecmeli = false;

            // Only the four code-based options change anything. With the matching Tum... right the
            // user may choose and the default group stays; without it the group is forced to the
            // user's own code, overriding the default. For example, GrupKodunaGore with default
            // "X", cariGrupKodu "G2" and no right gives AktifGrup "G2" and KullaniciSecmeli false.
            // TemsilciKodunaGore only sets KullaniciSecmeli; every other option returns the
            // default group, not selectable.
            switch (secenek)
            {
                case enum_CariListelemeSecenekleri.TemsilciKodunaGore:
                    kullaniciSecmeli = tumTemsilcilerHakki;
                    break;
                case enum_CariListelemeSecenekleri.BolgeKodunaGore:
                    if (tumBolgelerHakki) kullaniciSecmeli = true; else aktifGrup = cariBolgeKodu ?? "";
                    break;
                case enum_CariListelemeSecenekleri.GrupKodunaGore:
                    if (tumGruplarHakki) kullaniciSecmeli = true; else aktifGrup = cariGrupKodu ?? "";
                    break;
                case enum_CariListelemeSecenekleri.SektorKodunaGore:
                    if (tumSektorlerHakki) kullaniciSecmeli = true; else aktifGrup = cariSektorKodu ?? "";
                    break;
            }

            return new Sonuc(secenek, aktifGrup, temsilciKodu, temsilciCariKartMiAdresMi, kullaniciSecmeli);
        }

        /// <summary>
        /// Converts the chosen enum back to its name so it goes through the same parsing as a
        /// stored default; mevcutAktifGrup takes the default-group role.
        /// </summary>
        public static Sonuc FiltreSecimi(enum_CariListelemeSecenekleri secilenSecenek, string mevcutAktifGrup,
            ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
            => FiltreSecimi(secilenSecenek.ToString(), mevcutAktifGrup,
                Metin(p, "CariPersonelKodu"), Metin(p, "CariBolgeKodu"), Metin(p, "CariGrupKodu"), Metin(p, "CariSektorKodu"),
                Bayrak(p, "HakListelemeCariTemsilciTumTemsilciler"), Bayrak(p, "HakListelemeCariBolgeTumBolgeler"),
                Bayrak(p, "HakListelemeCariGrupTumGruplar"), Bayrak(p, "HakListelemeCariSektorTumSektorler"),
                Sayi(p, "TemsilciCariKartMiAdresMi"));

        /// <summary>
        /// Adds one entry for each option whose Hak... flag is true, in the fixed order below,
        /// keyed by the option's integer value as text. A missing parameter or a null p counts as
        /// no right, so the list can be empty.
        /// </summary>
        public static System.Collections.Generic.List<ZendeFen.Core.Listeler.GenelListe> MenuSecenekleri(
            ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
        {
            var liste = new System.Collections.Generic.List<ZendeFen.Core.Listeler.GenelListe>();
            void Ekle(string hak, enum_CariListelemeSecenekleri secenek, string etiket)
            {
                if (Bayrak(p, hak))
                    liste.Add(new ZendeFen.Core.Listeler.GenelListe(((int)secenek).ToString(), etiket));
            }

            Ekle("HakListelemeCariTum", enum_CariListelemeSecenekleri.TumCariler, MikroLocalizationResource.cari_secimi_tum_cariler);
            Ekle("HakListelemeCariBolge", enum_CariListelemeSecenekleri.BolgeKodunaGore, MikroLocalizationResource.cari_secimi_bolge_kodun_gore);
            Ekle("HakListelemeCariGrup", enum_CariListelemeSecenekleri.GrupKodunaGore, MikroLocalizationResource.cari_secimi_grup_koduna_gore);
            Ekle("HakListelemeCariTemsilci", enum_CariListelemeSecenekleri.TemsilciKodunaGore, MikroLocalizationResource.cari_secimi_temsilci_koduna_gore);
            Ekle("HakListelemeCariRota", enum_CariListelemeSecenekleri.RotayaGore, MikroLocalizationResource.cari_secimi_rotaya_gore);
            Ekle("HakListelemeCariSektor", enum_CariListelemeSecenekleri.SektorKodunaGore, MikroLocalizationResource.cari_secimi_sektor_koduna_gore);
            Ekle("HakListelemeRotayaGoreTemsilciSecimli", enum_CariListelemeSecenekleri.RotayaGoreTemsilciSecimli, MikroLocalizationResource.genel_siralama_rotaya_gore);
            return liste;
        }

        /// <summary>
        /// Same rules as the enum overload, but starts from the saved default option and group
        /// instead of a fresh selection.
        /// </summary>
        public static Sonuc FiltreSecimi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p)
            => FiltreSecimi(Metin(p, "CariSecimiDefaultSecenek"), Metin(p, "CariSecimiDefaultAktifGrup"),
                Metin(p, "CariPersonelKodu"), Metin(p, "CariBolgeKodu"), Metin(p, "CariGrupKodu"), Metin(p, "CariSektorKodu"),
                Bayrak(p, "HakListelemeCariTemsilciTumTemsilciler"), Bayrak(p, "HakListelemeCariBolgeTumBolgeler"),
                Bayrak(p, "HakListelemeCariGrupTumGruplar"), Bayrak(p, "HakListelemeCariSektorTumSektorler"),
                Sayi(p, "TemsilciCariKartMiAdresMi"));

        /// <summary>
        /// These three helpers turn a null Parametreler, a missing parameter or a null value into
        /// "", false or 0.
        /// </summary>
        private static string Metin(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
            => p?._GetParametre(ad)?._GetString ?? "";

        private static bool Bayrak(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
            => p?._GetParametre(ad)?._GetBoolean ?? false;

        private static int Sayi(ZendeFen.Mikro.ParametreTanimlari.Parametreler p, string ad)
            => p?._GetParametre(ad)?._GetInt ?? 0;

        /// <summary>
        /// Being a record, two results with equal fields compare equal.
        /// </summary>
        public sealed record Sonuc(
            enum_CariListelemeSecenekleri Secenek,
            string AktifGrup,
            string TemsilciKodu,
            int TemsilciCariKartMiAdresMi,
            bool KullaniciSecmeli);
    }
}
