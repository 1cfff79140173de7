namespace ZendeFen.Mikro.Gorevler;

/// <summary>Data sources a task field can link (ConfigKey values).</summary>
public static class JobDataSource
{
    public const string Cari = "CARI";
    public const string Stok = "STOK";
    public const string Depo = "DEPO";

    /// <summary>Label of a field of the given source when none is set; an unknown key is its own label.</summary>
    public static string VarsayilanEtiket(string configKey) => (configKey ?? "").ToUpperInvariant() switch
    {
        Cari => "Cari",
        Stok => "Stok",
        Depo => "Depo",
        _ => configKey ?? ""
    };
}
