/*
 * Plain stage record with no behavior. It points to its task by JobId and is ordered by
 * StageOrder, and this class checks neither.
 */
using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>One step of a staged task (table JobStages); steps run in StageOrder.</summary>
public class JobStage
{
    public Guid Id { get; set; }
    public Guid JobId { get; set; }
    public int StageOrder { get; set; }
    public string Title { get; set; } = "";
    public string? Description { get; set; }
    public string? AssigneePersonelKodu { get; set; }
    public StageStatus Status { get; set; } = StageStatus.Beklemede;
    public DateTime? StartDate { get; set; }
    public DateTime? DueDate { get; set; }
    public DateTime? StartedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    /// <summary>
    /// A stage is required unless set otherwise, and LinkedData starts as an empty list.
    /// </summary>
    public bool IsRequired { get; set; } = true;
    public DateTime CreatedAt { get; set; }
    public List<JobLinkedData> LinkedData { get; set; } = new();
}
