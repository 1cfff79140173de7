using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A file (photo, sound, document) attached to a task, log or stage (table JobLogMedia); the content lies at StoragePath.</summary>
public class JobLogMedia
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    public Guid? LogId { get; set; }
    public Guid? StageId { get; set; }
    public string FileName { get; set; } = "";
    public string? MediaType { get; set; }
    public long FileSizeBytes { get; set; }
    public string StoragePath { get; set; } = "";
    public string UploadedBy { get; set; } = "";
    public string? UploadedByPersonelKodu { get; set; }
    public DateTime UploadedAt { get; set; }
}
