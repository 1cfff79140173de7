using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZendeFen.Claude.Shared.Models.Chat;

/// <summary>
/// Part of a chat bubble that arrives as JSON. No field is read by the program itself; every
/// field is kept as it came, so the JSON written back is the JSON that was read.
/// </summary>
public sealed class GrafikDto
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Alanlar { get; set; }
}
