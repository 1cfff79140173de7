using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A note or progress entry on a task or stage (table JobLogs).</summary>
public class JobLog
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    public Guid? StageId { get; set; }
    public DateTime LogDate { get; set; }
    public string Content { get; set; } = "";
    public LogType LogType { get; set; } = LogType.Not;
    public string CreatedBy { get; set; } = "";
    public string? CreatedByPersonelKodu { get; set; }
    public DateTime CreatedAt { get; set; }
}
