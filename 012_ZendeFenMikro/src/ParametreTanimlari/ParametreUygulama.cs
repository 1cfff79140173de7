/*
 * Copies values from source parameter rows onto matching rows of a target Parametreler. Rows match
 * on a key built from ID, program, user, main group and subgroup. The target list is indexed once,
 * then each source row is looked up and its IDs and value are written over. The return value is
 * the number of source rows applied.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZendeFen.Mikro.ParametreTanimlari;

public static class ParametreUygulama
{
    public static int Uygula(Parametreler hedef, IEnumerable<Parametre> kaynakSatirlar)
    {
        if (hedef?.ParametreListesi == null || kaynakSatirlar == null)
        {
            return 0;
        }

        // Ordinal key map; when two target rows share a key, the first one keeps the slot and
        // later ones are never updated.
        var dic = new Dictionary<string, Parametre>(StringComparer.Ordinal);
        foreach (var p in hedef.ParametreListesi)
        {
            if (p == null)
            {
                continue;
            }

            var k = Anahtar(p);
            if (!dic.ContainsKey(k))
            {
                dic[k] = p;
            }
        }

        var n = 0;
        foreach (var kaynak in kaynakSatirlar)
        {
            if (kaynak == null)
            {
                continue;
            }

            if (!dic.TryGetValue(Anahtar(kaynak), out var hedefP))
            {
                continue;
            }

            hedefP.EskiID = kaynak.EskiID;
            hedefP.IDGuid = kaynak.IDGuid;
            hedefP.ParametreDegeri = kaynak.ParametreDegeri;
            hedefP.ParametreDBDegeri = kaynak.ParametreDegeri;
            // Counts applied source rows, so two source rows with the same key count twice and the
            // later one's values stay.
            n++;
        }

        return n;
    }

    private static string Anahtar(Parametre p)
    {
        // ID 5 in program IxmeTro with empty user and groups gives "5|IxmeTro|||"; null parts join
        // as empty text.
        return p.ParametreID.ToString(CultureInfo.InvariantCulture)
               + "|" + p.ParametreProgram
               + "|" + p.ParametreUser
               + "|" + p.ParametreAnaGrubu
               + "|" + p.ParametreAltGrubu;
    }
}
