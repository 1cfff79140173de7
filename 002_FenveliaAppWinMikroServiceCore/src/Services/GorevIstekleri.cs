/*
 * Plain data holders for the JSON bodies of the task (/Gorev) routes and for the answer envelope
 * GorevYanit<T>. The property initializers are the values a field keeps when the JSON leaves it
 * out: paging starts at page 1, with 20, 30 or 100 rows per page; lookups and personnel searches
 * are capped at 30; the task-type list defaults to active types only; and strings and lists start
 * empty rather than null. The enums and item types carried here (JobItemStatus, JobAssignment,
 * JobStage, JobLinkedData and the status enums) come from the task library.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.Gorevler;

#nullable enable

namespace Fenvelia.App.Win.MikroService.Core.Services;

/// <summary>Answer of every /Gorev route: Basarili with Veri, or Basarili=false with Hata.</summary>
public class GorevYanit<T>
{
    /// <summary>
    /// Ok only ever sets Basarili and Veri; a failure answer is built by setting Basarili to false
    /// and filling Hata, and Veri then stays at its default.
    /// </summary>
    public bool Basarili { get; set; }
    public string? Hata { get; set; }
    public T? Veri { get; set; }

    public static GorevYanit<T> Ok(T veri) => new GorevYanit<T> { Basarili = true, Veri = veri };
}

// ---- /Gorev istek gövdeleri (JSON) ----

public class GorevIdIstegi
{
    public Guid Id { get; set; }
}

public class GorevListeIstegi
{
    public string? AssigneePersonelKodu { get; set; }
    /// <summary>
    /// A null list, as well as a missing one, deserializes to null here, since this property has no
    /// initializer.
    /// </summary>
    public List<JobItemStatus>? Statuses { get; set; }
    public string? SearchTerm { get; set; }
    /// <summary>
    /// These defaults apply only when the body omits the fields; nothing here rejects a zero or
    /// negative page or size.
    /// </summary>
    public int PageNumber { get; set; } = 1;
    public int PageSize { get; set; } = 20;
    public string? CreatorPersonelKodu { get; set; }
}

public class GorevDurumIstegi
{
    public Guid Id { get; set; }
    public JobItemStatus Status { get; set; }
}

public class AtamalarIstegi
{
    public Guid JobId { get; set; }
    /// <summary>
    /// Starts as an empty list, so a body without Assignments carries no assignments instead of
    /// null.
    /// </summary>
    public List<JobAssignment> Assignments { get; set; } = new();
}

public class AtamaDurumIstegi
{
    public Guid AssignmentId { get; set; }
    public AssignmentStatus Status { get; set; }
}

public class GorevLogIstegi
{
    public Guid JobId { get; set; }
    /// <summary>
    /// StageId is nullable, so a log request can name a job without naming one of its stages.
    /// </summary>
    public Guid? StageId { get; set; }
}

public class GorevTipListeIstegi
{
    /// <summary>
    /// Defaults to true, so a body without the flag asks for active types only.
    /// </summary>
    public bool SadeceAktif { get; set; } = true;
}

public class BagliVeriIstegi
{
    public Guid JobId { get; set; }
    public List<JobLinkedData> Items { get; set; } = new();
}

public class GorevLookupIstegi
{
    /// <summary>
    /// Initialized to empty strings, so a body that leaves ConfigKey or Term out never carries
    /// null.
    /// </summary>
    public string ConfigKey { get; set; } = "";
    public string Term { get; set; } = "";
    public int Limit { get; set; } = 30;
}

public class GorevPersonelAraIstegi
{
    public string Term { get; set; } = "";
    public int Limit { get; set; } = 30;
}

public class AsamalarIstegi
{
    public Guid JobId { get; set; }
    public List<JobStage> Stages { get; set; } = new();
}

public class AsamaDurumIstegi
{
    public Guid StageId { get; set; }
    public StageStatus Status { get; set; }
}

public class BildirimListeIstegi
{
    public bool SadeceOkunmamis { get; set; }
    public int PageNumber { get; set; } = 1;
    public int PageSize { get; set; } = 30;
}

public class CihazTokenIstegi
{
    public string Token { get; set; } = "";
    public string Platform { get; set; } = "";
}

public class CihazTokenSilIstegi
{
    public string Token { get; set; } = "";
}

/// <summary>A file to attach to a task; the content comes Base64-encoded.</summary>
public class MedyaYukleIstegi
{
    public Guid JobId { get; set; }
    /// <summary>
    /// LogId and StageId are both optional, so a file can attach to the job alone, to one of its
    /// logs, or to one of its stages.
    /// </summary>
    public Guid? LogId { get; set; }
    public Guid? StageId { get; set; }
    public string? FileName { get; set; }
    public string? MediaType { get; set; }
    /// <summary>
    /// Holds the file's bytes as Base64 text; it is nullable, so a body without content
    /// deserializes to null.
    /// </summary>
    public string? Base64Icerik { get; set; }
}

public class GorevPerformansIstegi
{
    /// <summary>
    /// Both bounds are nullable, so either end of the period can be left open.
    /// </summary>
    public DateTime? Baslangic { get; set; }
    public DateTime? Bitis { get; set; }
    public bool TumEkip { get; set; }
}

public class GorevDenetimIstegi
{
    public Guid JobId { get; set; }
    public int PageNumber { get; set; } = 1;
    public int PageSize { get; set; } = 100;
}
