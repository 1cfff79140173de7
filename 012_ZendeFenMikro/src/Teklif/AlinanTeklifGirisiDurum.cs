/*
 * Decides whether received quote entry is usable and whether its menu entry shows. Usability needs
 * the menu parameter, an open decision delegate, the minimum version from
 * AlinanTeklifGirisiSozlesmesi and MikroAPIileGonder being off. Menu visibility adds the
 * Goster_AnaMenu_EvrakGirisi flag on top of usability.
 */
using System;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif
{
    public static class AlinanTeklifGirisiDurum
    {
        public const string KapatmaBayragi = "alinan_teklif_girisi_kapat";

        public static Func<bool> KarariOku;

        public static bool Acik
        {
            get
            {
                try
                {
                    return KarariOku?.Invoke() ?? true;
                }
                catch (Exception)
                {
                    return true;
                }
            }
        }

        public static bool Kullanilabilir(Parametreler parametreler)
        {
            return Kullanilabilir(parametreler, AppBase.MikroVersiyonu);
        }

        public static bool Kullanilabilir(Parametreler parametreler, int mikroVersiyonu)
        {
            // The same MenuParametresi flag drives both usability and menu visibility. A missing
            // parameter reads as false.
            return Bayrak(parametreler, AlinanTeklifGirisiSozlesmesi.MenuParametresi)
                && Acik
                && Uygun(mikroVersiyonu, Bayrak(parametreler, "MikroAPIileGonder"));
        }

        public static bool Uygun(int mikroVersiyonu, bool mikroApiKullanir)
        {
            return mikroVersiyonu >= AlinanTeklifGirisiSozlesmesi.EnAzMikroVersiyonu && !mikroApiKullanir;
        }

        public static bool MenudeGorunur(Parametreler parametreler)
        {
            return MenudeGorunur(parametreler, AppBase.MikroVersiyonu);
        }

        /// <summary>
        /// Visibility is never looser than Kullanilabilir, because it also requires the general
        /// document-entry menu flag.
        /// </summary>
        public static bool MenudeGorunur(Parametreler parametreler, int mikroVersiyonu)
        {
            return Kullanilabilir(parametreler, mikroVersiyonu) && Bayrak(parametreler, "Goster_AnaMenu_EvrakGirisi");
        }

        private static bool Bayrak(Parametreler parametreler, string ad)
        {
            return parametreler?._GetParametre(ad)?._GetBoolean ?? false;
        }
    }
}
