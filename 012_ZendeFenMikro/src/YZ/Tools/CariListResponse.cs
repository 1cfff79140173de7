namespace ZendeFen.Mikro.YZ.Tools;

/// <summary>
/// Payload boyutunu azaltmak için sadece seçili kolonlar gönderiliyor
/// </summary>
public class CariListResponse
{
    /// <summary>
    /// The balances are carried as preformatted strings rather than numbers. Every field defaults
    /// to empty instead of null.
    /// </summary>
    public string CariKodu { get; set; } = string.Empty;
    public string CariUnvani { get; set; } = string.Empty;
    public string Bakiye { get; set; } = string.Empty;
    public string Bakiye1 { get; set; } = string.Empty;
    public string Bakiye2 { get; set; } = string.Empty;
}
