using System;
using System.Collections.Generic;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>Task type of the catalogue (table JobTypes) with the data fields a task of this type links.</summary>
public class JobType
{
    public Guid Id { get; set; }
    public string Name { get; set; } = "";
    public string? Description { get; set; }
    public string? Icon { get; set; }
    public bool IsSystem { get; set; }
    public bool IsOther { get; set; }
    public bool IsActive { get; set; } = true;
    public string CreatedBy { get; set; } = "";
    public string? CreatedByPersonelKodu { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public List<JobTypeDataField> DataFields { get; set; } = new();
}
