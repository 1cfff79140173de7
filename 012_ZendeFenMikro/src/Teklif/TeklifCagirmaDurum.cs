using System;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Teklif
{
    /// <summary>
    /// Verilen teklif çağırma (tekliften sipariş) özelliğinin etkinliği; alınan teklif tarafı
    /// <see cref="AlinanTeklifCagirmaDurum"/>'dur.
    /// </summary>
    public static class TeklifCagirmaDurum
    {
        public const string KapatmaBayragi = "teklif_cagirma_kapat";

        public static Func<bool> KarariOku;

        /// <summary>Open while nothing is bound, and when the bound reader fails.</summary>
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

        /// <summary>
        /// Requires the user's "given quotes can be called" parameter and the kill switch not
        /// closing it; a null parameter set is closed.
        /// </summary>
        public static bool Kullanilabilir(Parametreler parametreler)
        {
            return (parametreler?._GetParametre("EvrakGirisiVerilenTeklifCagrilabilir")?._GetBoolean ?? false)
                && Acik;
        }
    }
}
