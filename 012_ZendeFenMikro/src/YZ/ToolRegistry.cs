using System.Reflection;
using System.Text.Json;
using ZendeFen.Mikro.YZ.Tools;

namespace ZendeFen.Mikro.YZ;

/// <summary>
/// AI asistanının çağırabileceği tool sınıflarını kaydeden ve girdilerini işleyen sınıf.
/// </summary>
public static class ToolRegistry
{
    private static readonly Dictionary<string, Type> _toolMap = new();
    /// <summary>
    /// With the snake_case policy, a property named CariKod reads the key "cari_kod", and
    /// case-insensitivity also accepts "CARI_KOD".
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOptions = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
        // CamelCase'dende gelsefark etmez
        PropertyNameCaseInsensitive = true
    };

    static ToolRegistry()
    {
        RegisterToolsFromAssembly(Assembly.GetExecutingAssembly());
    }

    /// <summary>
    /// Assembly'deki [Tool] attribute'u taşıyan sınıfları tool adlarıyla kaydeder.
    /// </summary>
    /// <param name="assembly">Aranacak Assembly.</param>
    public static void RegisterToolsFromAssembly(Assembly assembly)
    {
        // If any type in the assembly fails to load, GetTypes throws and nothing from that
        // assembly is registered.
        foreach (Type type in assembly.GetTypes())
        {
            ToolAttribute attribute = type.GetCustomAttribute<ToolAttribute>();
            if (attribute != null)
            {
                // A later type with the same tool name overwrites the earlier one without error,
                // so the last one found wins.
                _toolMap[attribute.Name] = type;
            }
        }
    }

    /// <summary>
    /// Belirtilen tool adı için .NET sınıf tipini döner.
    /// </summary>
    /// <param name="toolName">Tool ismi (ör: "cari_ekstre")</param>
    /// <returns>Tool sınıfının Type'ı, bulunamazsa null</returns>
    public static Type GetToolType(string toolName)
    {
        // Lookup is case-sensitive, and a null name throws.
        return _toolMap.TryGetValue(toolName, out var type) ? type : null;
    }

    /// <summary>
    /// JsonElement'ten input'u belirli bir tool tipine deserialize eder.
    /// </summary>
    /// <typeparam name="T">Deserialize edilecek tip (ör: CariEkstreInput)</typeparam>
    public static T ParseToolInput<T>(JsonElement inputElement)
    {
        var rawText = inputElement.GetRawText();
        var result = JsonSerializer.Deserialize<T>(rawText, _jsonOptions);
        // Deserialize returns null when the JSON is the literal null, so that case also surfaces
        // as a JsonException.
        return result ?? throw new JsonException($"'{typeof(T).Name}' deserialize edilemedi.");
    }

    /// <summary>
    /// JsonElement'ten input'u tool adına göre runtime'da deserialize eder.
    /// </summary>
    /// <param name="toolName">Tool ismi</param>
    /// <param name="inputElement">Ham JSON</param>
    /// <returns>Tool'a özel input nesnesi (object olarak)</returns>
    public static object ParseToolInput(string toolName, JsonElement inputElement)
    {
        var type = GetToolType(toolName) ?? throw new InvalidOperationException($"Bilinmeyen tool: '{toolName}'");
        
        var rawText = inputElement.GetRawText();
        var result = JsonSerializer.Deserialize(rawText, type, _jsonOptions);
        return result ?? throw new JsonException($"'{toolName}' input deserialize edilemedi.");
    }

    /// <summary>
    /// Tool adı için UI'da gösterilecek metni döner.
    /// </summary>
    public static string GetToolDisplayName(string toolName)
    {
        // Names not listed fall back to a generic text that shows the raw tool name.
        return toolName switch
        {
            "cari_ekstre" => "📋 Cari ekstre sorgulanıyor...",
            "stok_sorgula" => "📦 Stok bilgisi sorgulanıyor...",
            "siparis_olustur" => "🛒 Sipariş oluşturuluyor...",
            "fiyat_sorgula" => "💰 Fiyat bilgisi sorgulanıyor...",
            _ => $"🔧 {toolName} çalıştırılıyor..."
        };
    }
}
