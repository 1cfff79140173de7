namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// Online stok listelemesi için portu statik olarak tutar.
/// </summary>
public static class StokListelemeYolu
{
    /// <summary>
    /// Online stok listelemesi portu. Varsayılanı null'dır.
    /// </summary>
    public static IStokListelemeOnlinePortu Port { get; set; }

    /// <summary>Portu sıfırlar.</summary>
    public static void Sifirla() => Port = null;
}
