/*
 * Plain task record with no behavior, laid out as stored columns, then recurrence settings, then
 * child lists and display-only extras. The child lists start empty, not null, so code can iterate
 * them even when nothing was loaded.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// One task (table JobItems) with its assignments, linked records and stages. The list fields at
/// the end are filled only by the task list query.
/// </summary>
public class JobItem
{
    public Guid Id { get; set; }
    public string JobCode { get; set; } = "";
    public string Title { get; set; } = "";
    public string? Description { get; set; }
    public Guid? JobTypeId { get; set; }
    /// <summary>
    /// The Normal, Beklemede and SinglePerson defaults apply to any instance built in code, not
    /// only to new tasks.
    /// </summary>
    public JobPriority Priority { get; set; } = JobPriority.Normal;
    public JobItemStatus Status { get; set; } = JobItemStatus.Beklemede;
    public AssignmentMode AssignmentMode { get; set; } = AssignmentMode.SinglePerson;
    public DateTime? StartDate { get; set; }
    public DateTime? DueDate { get; set; }
    public DateTime? CompletedAt { get; set; }
    public string CreatedBy { get; set; } = "";
    public string? CreatedByPersonelKodu { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }

    // Tekrarlayan görev alanları
    public bool IsRecurring { get; set; }
    /// <summary>
    /// All recurrence settings are nullable and independent of IsRecurring; nothing in this class
    /// requires them to be set when it is true.
    /// </summary>
    public RecurrenceType? RecurrenceType { get; set; }
    public int? RecurrenceInterval { get; set; }
    public DateTime? RecurrenceEndDate { get; set; }
    public RecurrenceTriggerMode? RecurrenceTriggerMode { get; set; }
    public int? MaxOccurrences { get; set; }
    public int? OccurrenceCount { get; set; }
    public Guid? ParentRecurringId { get; set; }
    public string? RecurrenceDaysOfWeek { get; set; }
    public int? RecurrenceDayOfMonth { get; set; }
    public int? TimesPerPeriod { get; set; }

    public List<JobAssignment> Assignments { get; set; } = new();
    public List<JobLinkedData> LinkedData { get; set; } = new();
    public List<JobStage> Stages { get; set; } = new();

    // Liste zenginleştirmesi
    public string? JobTypeName { get; set; }
    public string? CreatedByName { get; set; }
    /// <summary>
    /// These are stored counts, not computed from Stages, so they can differ from Stages.Count when
    /// only one side is filled.
    /// </summary>
    public int TotalStages { get; set; }
    public int CompletedStages { get; set; }
    public int LinkedDataCount { get; set; }
    public List<string> AssigneeNames { get; set; } = new();
}
