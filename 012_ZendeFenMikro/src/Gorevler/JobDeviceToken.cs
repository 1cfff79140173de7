using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A device push token of a person (table JobDeviceTokens).</summary>
public class JobDeviceToken
{
    public Guid Id { get; set; }
    public string PersonelKodu { get; set; } = "";
    public string Token { get; set; } = "";
    public string Platform { get; set; } = "";
    public DateTime CreatedAt { get; set; }
    public DateTime UpdatedAt { get; set; }
}
