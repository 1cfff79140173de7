using System.Reflection;

namespace ZendeFen.Mikro.YZ;

/// <summary>
/// Sınıfı LLM tool'u olarak işaretler.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class ToolAttribute : Attribute
{
    public string Name { get; }
    public string Description { get; }

    public ToolAttribute(string name, string description)
    {
        Name = name;
        Description = description;
    }
}

/// <summary>
/// Property'yi tool parametresi olarak işaretler.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class ToolParamAttribute : Attribute
{
    public string Description { get; }
    public bool Required { get; }

    public ToolParamAttribute(string description, bool required = false)
    {
        Description = description;
        Required = required;
    }
}

/// <summary>
/// [Tool] ve [ToolParam] attribute'larından LLM tool tanımlarını üretir.
/// </summary>
public static class ToolSchemaGenerator
{
    /// <summary>
    /// Generic tip için tool tanımı üretir (nesneyi görmeden).
    /// </summary>
    public static Dictionary<string, object> GenerateToolDefinition<T>()
    {
        return GenerateToolDefinition(typeof(T));
    }

    /// <summary>
    /// Belirtilen tip için tool tanımı üretir. (typeof(T) veya nesnenin GetType() değeri)
    /// Anthropic SDK formatı:
    /// {
    ///   "name": "cari_list",
    ///   "description": "Cari listesini getirir...",
    ///   "input_schema": {
    ///     "type": "object",
    ///     "properties": { ... },
    ///     "required": [...]
    ///   },
    ///   "cache_control": { "type": "ephemeral" }  // isteğe bağlı
    /// }
    /// </summary>
    public static Dictionary<string, object> GenerateToolDefinition(
        Type type,
        bool withCacheControl = false)
    {
        // Fails fast when the type lacks [Tool]; the generic overload goes through here too, so it
        // throws the same way.
        var toolAttr = type.GetCustomAttribute<ToolAttribute>()
            ?? throw new InvalidOperationException(
                $"{type.Name} sınıfında [Tool] attribute'u bulunamadı.");

        var properties = new Dictionary<string, object>();
        var required = new List<string>();

        // Only public instance properties that carry [ToolParam] become schema parameters; every
        // other property is ignored.
        foreach (var prop in type.GetProperties(
            BindingFlags.Public | BindingFlags.Instance))
        {
            var paramAttr = prop.GetCustomAttribute<ToolParamAttribute>();
            if (paramAttr == null) continue;

            // For example, "CariKodu" becomes "cari_kodu", while an already snake_case name such
            // as "baslangic_tarihi" stays unchanged.
            var jsonName = ToSnakeCase(prop.Name);
            var jsonType = GetJsonType(prop.PropertyType);

            // The indexer overwrites, so two properties that map to the same snake_case name leave
            // only the later one in properties.
            properties[jsonName] = new Dictionary<string, object>
            {
                ["type"] = jsonType,
                ["description"] = paramAttr.Description
            };

            if (paramAttr.Required)
                required.Add(jsonName);
        }

        var definition = new Dictionary<string, object>
        {
            ["name"] = toolAttr.Name,
            ["description"] = toolAttr.Description,
            ["input_schema"] = new Dictionary<string, object>
            {
                ["type"] = "object",
                ["properties"] = properties,
                ["required"] = required
            }
        };

        // Only the tool with cache_control set carries this key; every other definition omits it.
        if (withCacheControl)
            definition["cache_control"] = new Dictionary<string, string> { ["type"] = "ephemeral" };

        return definition;
    }

    /// <summary>
    /// Assembly'deki tüm [Tool] sınıflarından tool listesi üretir.
    /// </summary>
    public static List<Dictionary<string, object>> DiscoverAllTools(
        Assembly? assembly = null)
    {
        assembly ??= Assembly.GetExecutingAssembly();

        // Only the last type in this list gets cache_control. With no [Tool] types, the result is
        // an empty list.
        var types = assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<ToolAttribute>() != null)
            .ToList();

        // Son tool'a cache_control ekle (Anthropic optimizasyonu)
        return types.Select((t, i) =>
            GenerateToolDefinition(t, withCacheControl: i == types.Count - 1)
        ).ToList();
    }

    // --- Yardımcı Metodlar ---

    private static string GetJsonType(Type type)
    {
        // Nullable wrappers are unwrapped first, so int? maps to "integer". Any type not listed
        // here, such as DateTime, Guid, enums or short, falls back to "string".
        var underlying = Nullable.GetUnderlyingType(type) ?? type;

        return underlying switch
        {
            _ when underlying == typeof(string) => "string",
            _ when underlying == typeof(int) || underlying == typeof(long) => "integer",
            _ when underlying == typeof(decimal) || underlying == typeof(double)
                    || underlying == typeof(float) => "number",
            _ when underlying == typeof(bool) => "boolean",
            _ => "string"
        };
    }

    private static string ToSnakeCase(string name)
    {
        // An uppercase letter after the first gets an underscore when it follows a lowercase letter
        // or digit, or starts a new word after an acronym. For example, "AbcDef" becomes "abc_def"
        // and "ABC" becomes "abc".
        return string.Concat(name.Select((c, i) =>
            i > 0 && char.IsUpper(c)
                && (char.IsLower(name[i - 1]) || char.IsDigit(name[i - 1])
                    || (char.IsUpper(name[i - 1]) && i + 1 < name.Length && char.IsLower(name[i + 1])))
                ? $"_{char.ToLowerInvariant(c)}" : $"{char.ToLowerInvariant(c)}"));
    }
}
