using System.Text.Json;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Domain nesnelerinin (alanları public field olan Mikro satır modelleri dahil) JSON'a
/// yazılmasında ortak ayarlar.
/// </summary>
public static class FenveliaJson
{
    public static readonly JsonSerializerOptions Ayarlar = new JsonSerializerOptions
    {
        IncludeFields = true,
    };
}
