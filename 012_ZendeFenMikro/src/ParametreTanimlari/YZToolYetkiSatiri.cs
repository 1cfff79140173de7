/*
 * Holds one parameter-table row for the tool permission decision; every text setter turns null
 * into an empty string, so trimming and comparing these values needs no null checks.
 */
namespace ZendeFen.Mikro.ParametreTanimlari;

/// <summary>
/// Parametre tablosundaki bir satırın dar görünümü; null metinler boş dizgeye çevrilir.
/// </summary>
public sealed class YZToolYetkiSatiri
{
    /// <summary>
    /// Empty starting values keep getters non-null for rows built with the parameterless
    /// constructor.
    /// </summary>
    private string _program = "", _user = "", _anaGrubu = "", _altGrubu = "", _deger = "";

    public YZToolYetkiSatiri() { }
    /// <summary>
    /// Assigns through the properties, so null arguments are normalised too.
    /// </summary>
    public YZToolYetkiSatiri(int parametreID, string program, string user, string anaGrubu, string altGrubu, string deger)
    { ParametreID = parametreID; ParametreProgram = program; ParametreUser = user; ParametreAnaGrubu = anaGrubu; ParametreAltGrubu = altGrubu; ParametreDegeri = deger; }

    public int ParametreID { get; set; }
    public string ParametreProgram { get => _program; set => _program = value ?? ""; }
    public string ParametreUser { get => _user; set => _user = value ?? ""; }
    public string ParametreAnaGrubu { get => _anaGrubu; set => _anaGrubu = value ?? ""; }
    public string ParametreAltGrubu { get => _altGrubu; set => _altGrubu = value ?? ""; }
    public string ParametreDegeri { get => _deger; set => _deger = value ?? ""; }
}
