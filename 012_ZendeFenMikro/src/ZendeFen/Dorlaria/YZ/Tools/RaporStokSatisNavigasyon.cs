/*
 * Keeps the drill-down path of a stock sales report as a stack of levels, each holding a grouping
 * plus the chosen code and name. Reset stores the top-level request and empties the path. Drill
 * pushes one level, while Back and BackToTop remove levels. The two getters return the levels
 * oldest first, so the first entry is the level nearest the top-level report.
 */
using ZendeFen.Mikro.YZ;
using ZendeFen.Mikro.YZ.Tools;

namespace ZendeFen.Dorlaria.YZ.Tools;

// ---------------------------------------------------------------------------
// Navigasyon Stack
// ---------------------------------------------------------------------------

public class RapoStokSatisNavigasyonSeviye
{
    // Gruplandirma + ":" + SecilenKod  -- navigation_stack'te gorunen format
    public string Gruplandirma { get; set; } = "";
    public string SecilenKod { get; set; } = "";
    public string SecilenAdi { get; set; } = "";

    public override string ToString() => Gruplandirma + ":" + SecilenKod;
}

public class RaporStokSatisNavigasyonStack
{
    private readonly Stack<RapoStokSatisNavigasyonSeviye> _stack = new();

    // Top-level (stack bos) iken kullanilan parametreler
    public RaporStokSatisRequest TopLevelParametreler { get; private set; } = null!;

    // Rapor ilk olusturuldugunda veya yeni bir tool cagrisinda reset yap
    public void Reset(RaporStokSatisRequest parametreler)
    {
        _stack.Clear();
        TopLevelParametreler = parametreler;
    }

    /// <summary>
    /// Pushes with no checks, so empty or repeated codes become their own levels and the depth
    /// grows by one per call.
    /// </summary>
    public void Drill(string gruplandirma, string secilenKod, string secilenAdi)
    {
        _stack.Push(new RapoStokSatisNavigasyonSeviye
        {
            Gruplandirma  = gruplandirma,
            SecilenKod    = secilenKod,
            SecilenAdi    = secilenAdi
        });
    }

    public void Back()
    {
        // At top level this does nothing, so extra back actions leave CurrentLevel at 0 instead of
        // throwing.
        if (_stack.Count > 0)
            _stack.Pop();
    }

    public void BackToTop()
    {
        // Unlike Reset, this keeps TopLevelParametreler, so the top-level report can be rebuilt
        // from it.
        _stack.Clear();
    }

    public int CurrentLevel => _stack.Count;

    // Breadcrumb: ["CariBolge:MARMARA", "Cari:ABC Ltd"]
    public List<string> GetNavigationStack()
    {
        // A Stack enumerates newest first, so Reverse puts the first drill first: drilling
        // CariBolge/MARMARA then Cari/ABC gives "CariBolge:MARMARA" before "Cari:ABC".
        return _stack.Reverse().Select(s => s.ToString()).ToList();
    }

    // Context filtre zinciri (en ustten en alta)
    public List<RapoStokSatisNavigasyonSeviye> GetFilterChain()
    {
        return _stack.Reverse().ToList();
    }
}
