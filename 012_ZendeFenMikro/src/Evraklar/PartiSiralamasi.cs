/*
 * Orders batches so those with a positive quantity come first, then turns them into selection
 * entries labelled with code, quantity and unit name.
 */
using ZendeFen.Core.Listeler;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Evraklar;

public static class PartiSiralamasi
{
    public static List<GenelListDouble> BakiyeliOnce(IEnumerable<GenelListDouble>? partiler)
    {
        if (partiler == null)
            return new List<GenelListDouble>();
        return partiler
            .Where(p => p != null)
            .OrderBy(p => p.Miktar > 0 ? 0 : 1)
            .ToList();
    }

    public static List<GenelListe> SecimListesi(IEnumerable<GenelListDouble>? kirilim,
        string birimAdi, System.IFormatProvider? kultur)
    {
        List<GenelListe> liste = new();
        foreach (GenelListDouble p in BakiyeliOnce(kirilim))
        {
            // Only an empty code is skipped; it gets no entry.
            if (p.Kod == "") continue;
            // The label looks like "A1( 12.5 kg )"; the quantity is formatted with the given
            // culture, or the current culture when none is passed.
            liste.Add(new GenelListe(p.Kod,
                p.Kod + "( " + (kultur == null ? p.Miktar.ToString() : p.Miktar.ToString(kultur))
                      + " " + birimAdi + " )"));
        }
        return liste;
    }
}
