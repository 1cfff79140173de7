/*
 * Builds a matching column-name fragment and value fragment for optional purchase-request columns,
 * covering only the candidates present in the given column set. Both fragments walk Adaylar in the
 * same order through Parca, so the nth name lines up with the nth constant value.
 */
using System.Linq;

namespace ZendeFen.Mikro.Evraklar;

public static class SatinalmaTalebiOpsiyonelKolonlar
{
    public const string BirimPntr = "stl_birim_pntr";
    public const string FranchiseFiyati = "stl_Franchise_Fiyati";
    public const string Cinsi = "stl_cinsi";

    public static readonly string[] Adaylar =
        { BirimPntr, FranchiseFiyati, Cinsi };

    public static string? SabitDeger(string kolonAdi) => kolonAdi switch
    {
        BirimPntr       => "1", 
        FranchiseFiyati => "0", 
        Cinsi           => "0", 
        _               => null,
    };

    public static string KolonListesi(IEnumerable<string>? mevcutKolonlar)
        => Parca(mevcutKolonlar, kolon => kolon);

    public static string DegerListesi(IEnumerable<string>? mevcutKolonlar)
        => Parca(mevcutKolonlar, SabitDeger);

    private static string Parca(IEnumerable<string>? mevcutKolonlar,
        Func<string, string?> sec)
    {
        // A null set gives an empty string, so no columns are added.
        if (mevcutKolonlar == null) return "";
        // Matching ignores case and drops blank names, so "STL_CINSI" matches stl_cinsi.
        HashSet<string> mevcut = new(
            mevcutKolonlar.Where(k => !string.IsNullOrWhiteSpace(k)),
            StringComparer.OrdinalIgnoreCase);
        string sonuc = "";
        foreach (string aday in Adaylar)
        {
            if (!mevcut.Contains(aday)) continue;
            string? deger = sec(aday);
            // Each part gets a leading comma, so with stl_birim_pntr and stl_cinsi present the
            // names give ",stl_birim_pntr,stl_cinsi" and the values give ",1,0".
            if (deger != null)
                sonuc += "," + deger;
        }
        return sonuc;
    }
}
