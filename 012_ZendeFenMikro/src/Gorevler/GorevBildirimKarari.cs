using System;
using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>Which people a change concerns and which notification an edit of a task sends.</summary>
public static class GorevBildirimKarari
{
    /// <summary>
    /// Codes added to and removed from an assignee list. Codes are trimmed and compared without
    /// case; blanks and repeats are dropped.
    /// </summary>
    public static (List<string> Eklenen, List<string> Cikarilan) AtamaFarki(IEnumerable<string> eski, IEnumerable<string> yeni)
    {
        var eskiSet = Temizle(eski);
        var yeniSet = Temizle(yeni);
        return (yeniSet.Where(k => !eskiSet.Contains(k, StringComparer.OrdinalIgnoreCase)).ToList(),
                eskiSet.Where(k => !yeniSet.Contains(k, StringComparer.OrdinalIgnoreCase)).ToList());
    }

    private static List<string> Temizle(IEnumerable<string> kodlar)
        => (kodlar ?? Enumerable.Empty<string>()).Where(k => !string.IsNullOrWhiteSpace(k)).Select(k => k.Trim())
            .Distinct(StringComparer.OrdinalIgnoreCase).ToList();

    /// <summary>
    /// A changed priority gives TaskPriorityChanged; a changed title, description, start or due date
    /// gives TaskUpdated; otherwise null.
    /// </summary>
    public static NotificationType? GuncellemeBildirimTipi(JobItem eski, JobItem yeni)
    {
        if (eski.Priority != yeni.Priority) return NotificationType.TaskPriorityChanged;
        if (!string.Equals(eski.Title ?? "", yeni.Title ?? "", StringComparison.Ordinal)
            || !string.Equals(eski.Description ?? "", yeni.Description ?? "", StringComparison.Ordinal)
            || eski.StartDate != yeni.StartDate || eski.DueDate != yeni.DueDate)
            return NotificationType.TaskUpdated;
        return null;
    }
}
