/*
 * Shapes each navigation reply as depth, breadcrumb, active grouping and result rows. The defaults
 * describe a top-level reply with an empty breadcrumb and no rows.
 */
namespace ZendeFen.Dorlaria.YZ.Tools;

// ---------------------------------------------------------------------------
// Navigasyon Response
// ---------------------------------------------------------------------------

public class RaporStokSatisResponse
{
    public int                             current_level    { get; set; } = 0;
    public List<string>                    navigation_stack { get; set; } = new();
    public string                          gruplandirma     { get; set; } = "";
    public List<RaporStokSatisItemResponse> sonuclar        { get; set; } = new();
}
