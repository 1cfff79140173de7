/*
 * Joins selected codes with commas and filters list rows by such a string, optionally prepending a
 * blank row.
 */
using System.Text;

namespace ZendeFen.Core.Listeler;

public static class GenelListeSunumu
{
    public static string SeciliKodlariBirlestir(IEnumerable<string> kodlar)
    {
        // A null code becomes an empty slot, so ["A", null, "B"] gives "A,,B".
        if (kodlar is null)
            return "";

        var sb = new StringBuilder();
        var ilk = true;
        foreach (var kod in kodlar)
        {
            if (!ilk)
                sb.Append(',');

            sb.Append(kod ?? "");
            ilk = false;
        }

        return sb.ToString();
    }

    public static void GizlenecekleriCikarVeBosSatirEkle(
        List<GenelListe> liste,
        string gizlenecekKodlarCsv,
        string bosSatirIsmi)
    {
        GizlenecekleriCikar(liste, gizlenecekKodlarCsv);
        if (liste is null)
            return;

        // This row is added after filtering, so the empty-Kodu row survives.
        liste.Insert(0, new GenelListe
        {
            Ismi = bosSatirIsmi,
            Kodu = ""
        });
    }

    public static void GizlenecekleriCikar(List<GenelListe> liste, string gizlenecekKodlarCsv)
    {
        if (liste is null)
            return;

        // Codes match exactly with no trimming; a null or empty CSV splits to [""], which removes
        // rows whose Kodu is "".
        var gizlenecekKodlar = (gizlenecekKodlarCsv ?? "").Split(',');
        foreach (var kod in gizlenecekKodlar)
        {
            liste.RemoveAll(x => x.Kodu == kod);
        }
    }
}
