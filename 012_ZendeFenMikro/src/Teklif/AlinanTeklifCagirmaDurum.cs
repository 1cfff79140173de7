/*
 * Decides whether a received quote can be called into an order. That requires the
 * EvrakGirisiVerilenSiparisAlinanTeklifCagir flag, a decision delegate that does not return false,
 * version 16 or later and MikroAPIileGonder being off. A null delegate or one that throws leaves
 * the feature open.
 */
using System;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif
{
    /// <summary>Tekliften sipariş özelliğinin etkinliği.</summary>
    public static class AlinanTeklifCagirmaDurum
    {
        public const string KapatmaBayragi = "alinan_teklif_cagirma_kapat";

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

        /// <summary>
        /// The parameter flag is checked first. When it is off, the short-circuit means KarariOku
        /// is never invoked.
        /// </summary>
        public static bool Kullanilabilir(Parametreler parametreler, int mikroVersiyonu)
        {
            return Bayrak(parametreler, "EvrakGirisiVerilenSiparisAlinanTeklifCagir")
                && Acik
                && Uygun(mikroVersiyonu, Bayrak(parametreler, "MikroAPIileGonder"));
        }

        public static bool Uygun(int mikroVersiyonu, bool mikroApiKullanir)
        {
            return mikroVersiyonu >= 16 && !mikroApiKullanir;
        }

        private static bool Bayrak(Parametreler parametreler, string ad)
        {
            return parametreler?._GetParametre(ad)?._GetBoolean ?? false;
        }
    }
}
