using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>One audit entry of a task (table JobAuditLogs): who changed what and when.</summary>
public class JobAuditLog
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    public string EntityType { get; set; } = "";
    public string EntityId { get; set; } = "";
    public string Action { get; set; } = "";
    public string? OldValue { get; set; }
    public string? NewValue { get; set; }
    public string Description { get; set; } = "";
    public string ChangedBy { get; set; } = "";
    public DateTime ChangedAt { get; set; }
}
