namespace ZendeFen.Mikro.OdemePlanlari;

/// <summary>
/// One row of the ERP's ODEME_PLANLARI table: plan number and name.
/// </summary>
public class OdemePlani
{
    public int odp_no { get; set; }
    public string odp_adi { get; set; } = "";
}
