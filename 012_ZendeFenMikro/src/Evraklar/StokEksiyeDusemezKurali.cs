/*
 * Decides whether the "stock cannot go negative" parameter applies to a given document type. A
 * null parameter set gives false. Production documents are checked first, by direction. Order
 * families come next, but only when the caller asks for them. Last is a fixed switch of document
 * types. Every true result comes from Oku, which reads one named boolean parameter and treats a
 * missing parameter as false.
 */
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak türüne göre "stok eksiye düşemez" parametresinin uygulanıp uygulanmayacağını belirler.
/// </summary>
public static class StokEksiyeDusemezKurali
{
    /// <summary>
    /// Bu evrak, stok eksiye düşemez parametresine tabi mi. Üretim evraklarında yön
    /// (satır bazında ise satirGirisCikis, değilse evrak tipi) çıkış olmalıdır;
    /// sipariş aileleri yalnız siparisAileleriDahil ise değerlendirilir.
    /// </summary>
    public static bool Uygulanir(enum_GenelEvrakTipleri evraktipi, bool verilenTeklifMi, Parametreler parametreler,
        bool siparisAileleriDahil, int satirGirisCikis = 0)
    {
        // With no parameter set there is nothing to read, so the rule is off.
        if (parametreler == null)
        {
            return false;
        }

        // Production documents are resolved before the order and switch branches, so a type that
        // UretimEvrakKimligi recognises never reaches those branches.
        if (UretimEvrakKimligi.TryGet(evraktipi, out UretimEvrakKimligi.Kimlik kimlik))
        {
            // When the identity says direction is per row, only satirGirisCikis equal to 1 passes.
            // Example: YonSatirBazinda true with the default satirGirisCikis 0 gives false;
            // YonSatirBazinda false with Tip Cikis gives true.
            bool yonUygun = kimlik.YonSatirBazinda
                ? satirGirisCikis == 1
                : kimlik.Tip == enum_sth_tip.Cikis;
            if (!yonUygun)
            {
                // A production document that does not move stock outward never reads a parameter,
                // whatever the parameter's value.
                return false; // yön uyumsuzsa parametre kuralı atlanır
            }

            // A production identity with a subcontractor reads the subcontract parameter; all
            // others read the production-issue parameter.
            string parametreAdi = kimlik.FasoncuVar ? "FasonaCikistaStokEksiyeDusemez" : "UretimeCikistaStokEksiyeDusemez";
            return Oku(parametreler, parametreAdi);
        }

        // Without this opt-in, AlinanSiparis and ProformaSiparis fall through to the switch, hit
        // default and return false.
        if (siparisAileleriDahil)
        {
            if (evraktipi == enum_GenelEvrakTipleri.AlinanSiparis)
            {
                // One document type maps to two parameters, and verilenTeklifMi picks which one is
                // read.
                return Oku(parametreler,
                    verilenTeklifMi ? "VerilenTeklifStokEksiyeDusemez" : "AlinanSiparisStokEksiyeDusemez");
            }

            if (evraktipi == enum_GenelEvrakTipleri.ProformaSiparis)
            {
                return Oku(parametreler, "ProformaSiparisStokEksiyeDusemez");
            }
        }

        switch (evraktipi)
        {
            case enum_GenelEvrakTipleri.SatisFaturasi:
                return Oku(parametreler, "SatisFaturasiStokEksiyeDusemez");
            case enum_GenelEvrakTipleri.SarfCikisiDepoFisi:
                return Oku(parametreler, "SarfCikisFisiStokEksiyeDusemez");
            // Both transfer document types share a single parameter.
            case enum_GenelEvrakTipleri.DepolarArasiSevk:
            case enum_GenelEvrakTipleri.DepolarArasiNakliyeFisi:
                return Oku(parametreler, "DepolarArasiSevkteStokEksiyeDusemez");
            case enum_GenelEvrakTipleri.StokVirmanFisi:
                return Oku(parametreler, "StokVirmanFisindeStokEksiyeDusemez");
            case enum_GenelEvrakTipleri.SatisIrsaliyesi:
                return Oku(parametreler, "SatisIrsaliyesiStokEksiyeDusemez");
            case enum_GenelEvrakTipleri.KonsinyeIrsaliyesi:
                // The consignment parameter name is not fixed here; KonsinyeEvrakParametreleri
                // supplies it for the type.
                return Oku(parametreler,
                    KonsinyeEvrakParametreleri.StokEksiyeDusemezAdi(evraktipi));
            // Any type not listed above is never subject to the rule.
            default:
                return false;
        }
    }

    private static bool Oku(Parametreler parametreler, string ad)
    {
        // A parameter that is missing from the set counts as false rather than raising an error.
        Parametre parametre = parametreler._GetParametre(ad);
        return parametre != null && parametre._GetBoolean;
    }
}
