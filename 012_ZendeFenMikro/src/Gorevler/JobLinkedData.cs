using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A record (customer, stock, warehouse …) linked to a task or to one of its stages (table JobLinkedData).</summary>
public class JobLinkedData
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    /// <summary>Null for a task-level link.</summary>
    public Guid? StageId { get; set; }
    public string ConfigKey { get; set; } = "";
    public string? FieldLabel { get; set; }
    public string DataId { get; set; } = "";
    public string? DataDisplay { get; set; }
    public DateTime CreatedAt { get; set; }
}
