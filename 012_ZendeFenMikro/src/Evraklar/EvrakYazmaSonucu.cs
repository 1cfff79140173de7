namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak yazma adımının sonucu: başarı durumu, hata mesajı ve kayıt.
/// </summary>
public sealed class EvrakYazmaSonucu
{
    /// <summary>Evrak yazıldı mı?</summary>
    public bool Basarili { get; set; }

    /// <summary>Yazma başarısızsa hata mesajı; değilse boş.</summary>
    public string Hata
    {
        get => _hata;
        // Null is stored as empty, so readers can test for an empty message without a null check.
        set => _hata = value ?? "";
    }

    /// <summary>
    /// Yazılan evrak kaydı; hiçbir zaman null değildir.
    /// </summary>
    public OfflineEvrakV2 Kayit
    {
        get => _kayit;
        // Setting null puts a new empty record in place, which keeps the property from ever
        // returning null.
        set => _kayit = value ?? new OfflineEvrakV2();
    }

    private string _hata = "";
    private OfflineEvrakV2 _kayit = new();
}
