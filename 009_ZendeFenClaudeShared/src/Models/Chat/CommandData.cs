using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ZendeFen.Claude.Shared.Models.Chat;

/// <summary>
/// Command card of a chat bubble (for example "CariTaslakAc"). Fields other than the command
/// type are kept as they came, so the JSON written back is the JSON that was read.
/// </summary>
public sealed class CommandData
{
    public string? CommandType { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Alanlar { get; set; }
}
