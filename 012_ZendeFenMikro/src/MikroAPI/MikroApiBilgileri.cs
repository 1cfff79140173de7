namespace ZendeFen.Mikro.MikroAPI;

/// <summary>
/// How a document is written: through the ERP's own API (MikroApiKullan) or straight to its tables.
/// A new instance writes straight to the tables.
/// </summary>
public class MikroApiBilgileri
{
    public bool MikroApiKullan { get; set; }
}
