/*
 * Turns a menu label into the document identity stored on its catalog entry, and names the
 * document variants that the plain type cannot express. Coz looks the label up in
 * MenuKatalogu.Ogeler and copies the type and variant flags of an Evrak-action entry into an
 * EvrakKimligi. IkinciBaglamAdi takes those same values and returns a localized name or "".
 */
using System.Linq;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Menu
{
    /// <summary>
    /// Menü etiketlerinden evrak kimliğini türetir.
    /// </summary>
    public static class MenuEvrakCozumleyici
    {
        /// <summary>
        /// Immutable: all five values are set once in the constructor and exposed through
        /// getter-only properties.
        /// </summary>
        public sealed class EvrakKimligi
        {
            public EvrakKimligi(enum_GenelEvrakTipleri tip, bool verilenTeklifMi,
                                bool satisKontrolluIadeAlisFaturasiMi, bool rafTransferiMi,
                                bool konsinyeSiparisMi = false)
            {
                Tip = tip;
                VerilenTeklifMi = verilenTeklifMi;
                SatisKontrolluIadeAlisFaturasiMi = satisKontrolluIadeAlisFaturasiMi;
                RafTransferiMi = rafTransferiMi;
                KonsinyeSiparisMi = konsinyeSiparisMi;
            }

            public enum_GenelEvrakTipleri Tip { get; }
            public bool VerilenTeklifMi { get; }
            public bool SatisKontrolluIadeAlisFaturasiMi { get; }
            public bool RafTransferiMi { get; }
            public bool KonsinyeSiparisMi { get; }
        }

        /// <summary>Bir etiket için evrak kimliğini çözer; evrak girdisi değilse null döndürür.</summary>
        public static EvrakKimligi Coz(string etiket)
        {
            // A null or empty label returns null before the catalog is scanned.
            if (string.IsNullOrEmpty(etiket))
                return null;

            // The match is exact and case-sensitive; if several catalog entries share a label,
            // only the first one counts.
            MenuOgesi m = MenuKatalogu.Ogeler.FirstOrDefault(o => o.Etiket == etiket);
            // A label missing from the catalog and an entry whose action is not Evrak are treated
            // alike, and both give null.
            if (m == null || m.Eylem.Tur != MenuEylemTuru.Evrak)
                return null;
            return new EvrakKimligi(m.EvrakTipi, m.VerilenTeklifMi,
                                    m.SatisKontrolluIadeAlisFaturasiMi, m.RafTransferiMi,
                                    m.KonsinyeSiparisMi);
        }

        /// <summary>
        /// Konsinye sipariş, verilen teklif, satış kontrollü iade alış faturası ve raf
        /// transferi varyantları için evrak adını döndürür; eşleşme yoksa "" döndürür.
        /// </summary>
        public static string IkinciBaglamAdi(enum_GenelEvrakTipleri tip, bool verilenTeklifMi,
                                             bool satisKontrolluIadeAlisFaturasiMi, bool rafTransferiMi,
                                             bool konsinyeSiparisMi = false)
        {
            // The consignment checks come first, so with konsinyeSiparisMi and verilenTeklifMi
            // both true on AlinanSiparis, the consignment name wins over the offer name.
            if (konsinyeSiparisMi && tip == enum_GenelEvrakTipleri.AlinanSiparis)
                return MikroLocalizationResource.evrak_ismi_konsinye_alinan_siparis;
            if (konsinyeSiparisMi && tip == enum_GenelEvrakTipleri.VerilenSiparis)
                return MikroLocalizationResource.evrak_ismi_konsinye_verilen_siparis;

            if (verilenTeklifMi && tip == enum_GenelEvrakTipleri.AlinanSiparis)
                return MikroLocalizationResource.evrak_ismi_verilen_teklif;
            if (satisKontrolluIadeAlisFaturasiMi && tip == enum_GenelEvrakTipleri.AlisFaturasi)
                return MikroLocalizationResource.evrak_ismi_satis_kontrollu_iade_alis_faturasi;
            // Each flag counts only with its own type: rafTransferiMi with AlisFaturasi, for
            // example, falls through to "".
            if (rafTransferiMi && tip == enum_GenelEvrakTipleri.StokVirmanFisi)
                return MikroLocalizationResource.evrak_ismi_raf_transferi;
            return "";
        }
    }
}
