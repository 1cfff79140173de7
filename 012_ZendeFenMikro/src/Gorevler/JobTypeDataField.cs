using System;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>A data field of a task type (table JobTypeDataFields); ConfigKey names the source (CARI, STOK, DEPO).</summary>
public class JobTypeDataField
{
    public Guid Id { get; set; }
    public Guid JobTypeId { get; set; }
    public string ConfigKey { get; set; } = "";
    public string? FieldLabel { get; set; }
    public int FieldOrder { get; set; }
    public bool IsRequired { get; set; }
    public DateTime CreatedAt { get; set; }
}
