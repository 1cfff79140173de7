using System.Collections.Generic;
using System.Linq;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Shelf text of a basket line: each shelf of the depot with its quantity in the main unit, for
/// example "A-01 : 5 AD, B-02 : 3 AD". No shelf gives "".
/// </summary>
public static class RafBilgisiMetni
{
    public static string Kur(List<GenelListDouble> raflar, string birimAdi)
        => string.Join(", ", (raflar ?? new List<GenelListDouble>())
            .Select(r => (r.Kod ?? "") + " : " + r.Miktar.ToString("#,##0.###", Kulturler.TR) + (string.IsNullOrEmpty(birimAdi) ? "" : " " + birimAdi)));
}
