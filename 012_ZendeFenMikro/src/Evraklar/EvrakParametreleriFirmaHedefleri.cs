/*
 * Fills four numbered slots (0 to 3) for each of the Sube, Depo, SorumlulukMerkezi and Proje
 * targets on an EvrakParametreler. Each stored parameter value is turned into an object by a
 * lookup delegate that the caller passes in: integer numbers go to the Sube and Depo lookups, and
 * string codes go to the other two. A group is filled only when its FirmaDegisince...Degistir flag
 * on hedef is already true. EvrakParametreleriKurucu.Doldur sets those flags, so it has to run on
 * the same hedef first.
 */
using System;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Projeler;
using ZendeFen.Mikro.SorumlulukMerkezleri;
using ZendeFen.Mikro.Subeler;

namespace ZendeFen.Mikro.Evraklar;

public static class EvrakParametreleriFirmaHedefleri
{
    public static void Doldur(EvrakParametreler hedef, Parametreler kaynak, Func<int, Sube> sube, Func<int, Depo> depo, Func<string, SorumlulukMerkezi> sorumlulukMerkezi, Func<string, Proje> proje)
    {
        // If either argument is null, the method returns without writing anything and without
        // calling any delegate, and no exception is raised.
        if (hedef == null || kaynak == null)
        {
            return;
        }

        // A false flag skips the whole group. Its delegate is not called and the four properties
        // keep what they held before. For example, a Depo set by an earlier call stays in place if
        // FirmaDegisinceDepoDegistir is now false.
        if (hedef.FirmaDegisinceSubeDegistir)
        {
            hedef.FirmaDegisinceSubeDegistirFirmaNo0 = sube(kaynak._GetParametre("FirmaDegisinceSubeDegistirFirmaNo0")._GetInt);
            hedef.FirmaDegisinceSubeDegistirFirmaNo1 = sube(kaynak._GetParametre("FirmaDegisinceSubeDegistirFirmaNo1")._GetInt);
            hedef.FirmaDegisinceSubeDegistirFirmaNo2 = sube(kaynak._GetParametre("FirmaDegisinceSubeDegistirFirmaNo2")._GetInt);
            hedef.FirmaDegisinceSubeDegistirFirmaNo3 = sube(kaynak._GetParametre("FirmaDegisinceSubeDegistirFirmaNo3")._GetInt);
        }

        if (hedef.FirmaDegisinceDepoDegistir)
        {
            hedef.FirmaDegisinceDepoDegistirFirmaNo0 = depo(kaynak._GetParametre("FirmaDegisinceDepoDegistirFirmaNo0")._GetInt);
            hedef.FirmaDegisinceDepoDegistirFirmaNo1 = depo(kaynak._GetParametre("FirmaDegisinceDepoDegistirFirmaNo1")._GetInt);
            hedef.FirmaDegisinceDepoDegistirFirmaNo2 = depo(kaynak._GetParametre("FirmaDegisinceDepoDegistirFirmaNo2")._GetInt);
            hedef.FirmaDegisinceDepoDegistirFirmaNo3 = depo(kaynak._GetParametre("FirmaDegisinceDepoDegistirFirmaNo3")._GetInt);
        }

        if (hedef.FirmaDegisinceSorumlulukMerkeziDegistir)
        {
            // Unlike the Sube and Depo groups, this group and the Proje group read the parameter
            // through _GetString, so these delegates receive codes rather than numbers.
            hedef.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0 = sorumlulukMerkezi(kaynak._GetParametre("FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo0")._GetString);
            hedef.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1 = sorumlulukMerkezi(kaynak._GetParametre("FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo1")._GetString);
            hedef.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2 = sorumlulukMerkezi(kaynak._GetParametre("FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo2")._GetString);
            hedef.FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3 = sorumlulukMerkezi(kaynak._GetParametre("FirmaDegisinceSorumlulukMerkeziDegistirFirmaNo3")._GetString);
        }

        if (hedef.FirmaDegisinceProjeKoduDegistir)
        {
            hedef.FirmaDegisinceProjeKoduDegistirFirmaNo0 = proje(kaynak._GetParametre("FirmaDegisinceProjeKoduDegistirFirmaNo0")._GetString);
            hedef.FirmaDegisinceProjeKoduDegistirFirmaNo1 = proje(kaynak._GetParametre("FirmaDegisinceProjeKoduDegistirFirmaNo1")._GetString);
            hedef.FirmaDegisinceProjeKoduDegistirFirmaNo2 = proje(kaynak._GetParametre("FirmaDegisinceProjeKoduDegistirFirmaNo2")._GetString);
            hedef.FirmaDegisinceProjeKoduDegistirFirmaNo3 = proje(kaynak._GetParametre("FirmaDegisinceProjeKoduDegistirFirmaNo3")._GetString);
        }
    }
}
