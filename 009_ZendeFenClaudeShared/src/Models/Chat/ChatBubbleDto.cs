/*
 * Holds one chat message as a bindable observable object. Generated properties raise change
 * notifications, and NotifyPropertyChangedFor ties each stored field to the computed flags built
 * from it, so the UI refreshes values such as HasEkler, CanFeedback, ShouldShowMainBubble or
 * DisplayText when their source changes. Attachments, the command and charts can also travel as
 * JSON strings through EklerJson, KomutJson and GrafiklerJson, which serialize the typed values on
 * get and rebuild them on set. Members marked JsonIgnore are left out when System.Text.Json
 * serializes this object.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;
using ZendeFen.Claude.Shared.Enums;

namespace ZendeFen.Claude.Shared.Models.Chat;

/// <summary>
/// UI'da bir balon olarak gösterilen mesaj. UI bu ObservableObject'i bind eder.
/// </summary>
public partial class ChatBubbleDto : ObservableObject
{
    /// <summary>
    /// CanFeedback reads both Id and Role, so both notify it; an assistant bubble with Id 0 offers
    /// no feedback until it gets a positive id.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(CanFeedback))] private long _id;
    [ObservableProperty] private Guid _chatHistoryId;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(CanFeedback))] private ChatBubbleRole _role;

    /// <summary>
    /// Bu balonu üreten AI modeli.
    /// </summary>
    [ObservableProperty] private string? _model;

    /// <summary>
    /// Text feeds DisplayText and ShouldShowMainBubble; for example, setting Text to an empty
    /// string while there are no segments hides the main bubble.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(ShouldShowMainBubble)), NotifyPropertyChangedFor(nameof(DisplayText))] private string _text = string.Empty;
    [ObservableProperty] private string? _toolUseId;
    [ObservableProperty] private string? _toolName;
    [ObservableProperty] private DateTime _timestamp;
    [ObservableProperty] private int _sira;
    [ObservableProperty] private string? _toolInput;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsLiked)), NotifyPropertyChangedFor(nameof(IsDisliked))] private ChatBubbleFeedback? _feedback;
    [ObservableProperty] private string? _feedbackReason;
    [ObservableProperty] private string? _feedbackComment;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasEkler))] private List<EkDosyaDto>? _ekler;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasKomut)), NotifyPropertyChangedFor(nameof(KomutKartBaslik))] private CommandData? _komut;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasGrafikler))] private List<GrafikDto>? _grafikler;

    /// <summary>
    /// While this is true, DisplayText shows a fixed Excel placeholder instead of Text.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(DisplayText))] [property: JsonIgnore] private bool _isStreamingRawJson;

    private List<BubbleSegment> _segmentler = new();

    /// <summary>
    /// Written by hand so it can raise extra notifications. SetProperty returns false when the same
    /// reference is assigned again, so HasSegmentler and ShouldShowMainBubble fire only on a real
    /// change. Adding to or removing from the existing list in place raises nothing.
    /// </summary>
    public List<BubbleSegment> Segmentler
    {
        get => _segmentler;
        set
        {
            if (SetProperty(ref _segmentler, value))
            {
                OnPropertyChanged(nameof(HasSegmentler));
                OnPropertyChanged(nameof(ShouldShowMainBubble));
            }
        }
    }

    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasThinking))] private string? _thinkingContent;
    [ObservableProperty] [property: JsonIgnore] private bool _isThinking;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(HasOptions))] [property: JsonIgnore] private List<string>? _options;
    [ObservableProperty, NotifyPropertyChangedFor(nameof(ShouldShowMainBubble))] [property: JsonIgnore] private bool _isExcelReport;
    [ObservableProperty] [property: JsonIgnore] private string? _excelFileName;
    [ObservableProperty] [property: JsonIgnore] private string? _excelFilePath;
    [ObservableProperty] [property: JsonIgnore] private string? _excelDownloadUrl;

    [JsonIgnore]
    public bool HasEkler => Ekler is { Count: > 0 };

    [JsonIgnore]
    public string? EklerJson
    {
        // An empty list gives null rather than "[]", so a round trip through EklerJson turns an
        // empty list into null.
        get => Ekler is { Count: > 0 } ? JsonSerializer.Serialize(Ekler) : null;
        set
        {
            // Blank or whitespace input and malformed JSON both clear Ekler instead of throwing;
            // only JsonException is caught.
            if (string.IsNullOrWhiteSpace(value)) { Ekler = null; return; }
            try { Ekler = JsonSerializer.Deserialize<List<EkDosyaDto>>(value); }
            catch (JsonException) { Ekler = null; }
        }
    }

    [JsonIgnore]
    public string? KomutJson
    {
        get => Komut is not null ? JsonSerializer.Serialize(Komut) : null;
        set
        {
            // Same rules as EklerJson: blank or unparsable input sets Komut to null.
            if (string.IsNullOrWhiteSpace(value)) { Komut = null; return; }
            try { Komut = JsonSerializer.Deserialize<CommandData>(value); }
            catch (JsonException) { Komut = null; }
        }
    }

    [JsonIgnore]
    public bool HasKomut => Komut is not null;

    /// <summary>
    /// Komut kartı başlığı; bilinmeyen komut tiplerinde uygulamanın güncellenmesi istenir.
    /// </summary>
    [JsonIgnore]
    public string? KomutKartBaslik => Komut?.CommandType switch
    {
        "CariTaslakAc" => "Yeni cari taslağı hazır",
        _ => "Bu özellik için uygulamayı güncelleyin"
    };

    [JsonIgnore]
    public bool HasGrafikler => Grafikler is { Count: > 0 };

    [JsonIgnore]
    public string? GrafiklerJson
    {
        get => Grafikler is { Count: > 0 } ? JsonSerializer.Serialize(Grafikler) : null;
        set
        {
            // Follows EklerJson: an empty list reads back as null, and blank or malformed input
            // clears Grafikler.
            if (string.IsNullOrWhiteSpace(value)) { Grafikler = null; return; }
            try { Grafikler = JsonSerializer.Deserialize<List<GrafikDto>>(value); }
            catch (JsonException) { Grafikler = null; }
        }
    }

    [JsonIgnore]
    public bool CanFeedback => Role == ChatBubbleRole.Assistant && Id > 0;

    [JsonIgnore]
    public bool IsLiked => Feedback == ChatBubbleFeedback.Like;

    [JsonIgnore]
    public bool IsDisliked => Feedback == ChatBubbleFeedback.Dislike;

    /// <summary>
    /// Ana balon, Excel raporu değilse ve metin ya da segment varsa gösterilir.
    /// </summary>
    [JsonIgnore]
    public bool ShouldShowMainBubble => !IsExcelReport && (!string.IsNullOrEmpty(Text) || HasSegmentler);

    [JsonIgnore]
    public string DisplayText => IsStreamingRawJson ? "📊 Excel raporu hazırlanıyor…" : Text;

    [JsonIgnore]
    public bool HasThinking => !string.IsNullOrEmpty(ThinkingContent);

    [JsonIgnore]
    public bool HasOptions => Options is { Count: > 0 };

    /// <summary>
    /// Unlike the other computed flags, this one has no JsonIgnore, so it appears in serialized
    /// output. If Segmentler is null, the null-conditional gives null, and comparing null with 0
    /// yields false.
    /// </summary>
    public bool HasSegmentler => Segmentler?.Count > 0;
}
