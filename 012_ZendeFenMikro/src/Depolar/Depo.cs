/*
 * Holds a warehouse's number and name, with a constructor that presets only the number.
 */
namespace ZendeFen.Mikro.Depolar;

/// <summary>Depo (Mikro DEPOLAR satırı).</summary>
public class Depo
{
    public int dep_no { get; set; }
    public string dep_adi { get; set; } = "";

    public Depo()
    {
    }

    public Depo(int depoNo)
    {
        dep_no = depoNo;
    }
}
