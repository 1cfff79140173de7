/*
 * Defines the arguments of the rapor_stok_satis_navigate tool. The Tool and ToolParam attributes
 * carry the text the model reads to choose an action and fill its parameters. All three parameters
 * are strings that default to empty. Their lowercase names match the names used in that text.
 */
using ZendeFen.Mikro.YZ;
using ZendeFen.Mikro.YZ.Tools;

namespace ZendeFen.Dorlaria.YZ.Tools;

// ---------------------------------------------------------------------------
// Navigasyon Request
// ---------------------------------------------------------------------------

[Tool("rapor_stok_satis_navigate", "Navigates within an active sales report created by rapor_stok_satis. " +
    "Supports drill-down into a group and going back up. The system maintains a navigation stack automatically. " +
    "Actions: " +
    "'drill' - Drill into a specific group from current results. Requires secilen_kod and gruplandirma. " +
    "'back' - Go back one level in the navigation stack. " +
    "'back_to_top' - Go back to the top-level report. " +
    "Response always includes: navigation_stack (breadcrumb showing current path, e.g. ['CariBolge:MARMARA', 'Cari:ABC Ltd']), " +
    "current_level (depth, 0=top level), gruplandirma (current grouping used), sonuclar (list with kodu, adi, tutar1, miktar1 etc). " +
    "Example flow: " +
    "1. User runs rapor_stok_satis with gruplandirma=CariBolge " +
    "2. action=drill, secilen_kod=MARMARA, gruplandirma=Cari    -> customers in MARMARA region " +
    "3. action=drill, secilen_kod=120-001, gruplandirma=Stok    -> products sold to customer 120-001 in MARMARA " +
    "4. action=back -> back to customers in MARMARA " +
    "5. action=back -> back to regions " +
    "6. action=drill, secilen_kod=EGE, gruplandirma=Cari    -> customers in EGE region")]
public class RaporStokSatisNavigateRequest
{
    /// <summary>
    /// Holds one of drill, back or back_to_top as text. It defaults to empty when not given, so a
    /// caller can receive an empty action.
    /// </summary>
    [ToolParam("Action: drill, back, back_to_top", false)]
    public string action { get; set; } = "";

    /// <summary>
    /// Must be a kodu value taken from the current sonuclar rows. For example, MARMARA picks that
    /// region before going one level down.
    /// </summary>
    [ToolParam("For 'drill': group code from current results to drill into", false)]
    public string secilen_kod { get; set; } = "";

    /// <summary>
    /// Names the grouping of the level being opened, not the level being left. For example,
    /// drilling MARMARA with Cari lists that region's customers.
    /// </summary>
    [ToolParam("For 'drill': new grouping for the next level. " +
        "Values: Stok, Cari, Temsilci, Ay, Gun, Proje, SorumlulukMerkezi, " +
        "StokAnaGrubu, StokUretici, StokMarka, StokReyon, StokKategori, CariBolge, CariGrup, Depo", false)]
    public string gruplandirma { get; set; } = "";
}
