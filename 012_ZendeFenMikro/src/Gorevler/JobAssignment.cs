/*
 * Plain record with no behavior: Guid keys, text person codes and nullable timestamps for the
 * steps of an assignment.
 */
using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>One person's assignment on a task (table JobAssignments).</summary>
public class JobAssignment
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    public string AssigneePersonelKodu { get; set; } = "";
    /// <summary>
    /// New instances start as Beklemede with AcceptedAt, StartedAt and CompletedAt null; nothing
    /// here keeps the status and the timestamps in step.
    /// </summary>
    public AssignmentStatus Status { get; set; } = AssignmentStatus.Beklemede;
    public DateTime? AcceptedAt { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    public bool IsLocked { get; set; }
    public Guid? LockedByAssignmentId { get; set; }
    public string? AssignedByPersonelKodu { get; set; }
    public string AssignedBy { get; set; } = "";
    public DateTime AssignedAt { get; set; }
    public string? Note { get; set; }
}
