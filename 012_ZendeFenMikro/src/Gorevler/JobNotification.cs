using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A notification for one person (table JobNotifications); IsPushed marks it as handed to the push sender.</summary>
public class JobNotification
{
    public Guid Id { get; set; }
    public string RecipientPersonelKodu { get; set; } = "";
    public Guid? JobId { get; set; }
    public NotificationType NotificationType { get; set; }
    public string Title { get; set; } = "";
    public string? Body { get; set; }
    public bool IsRead { get; set; }
    public DateTime? ReadAt { get; set; }
    public bool IsPushed { get; set; }
    public DateTime? PushedAt { get; set; }
    public DateTime CreatedAt { get; set; }
}
