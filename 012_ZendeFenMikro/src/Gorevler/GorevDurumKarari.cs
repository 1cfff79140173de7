using System.Collections.Generic;
using System.Linq;

namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// Status rules of the task module: the task status that follows from its assignments, and which
/// notification a status change of a task, an assignment or a stage sends (null: none).
/// </summary>
public static class GorevDurumKarari
{
    /// <summary>
    /// Locked and cancelled assignments do not count. With no other assignment the task is
    /// Atandi. "All must finish" (AllRequired) is done only when every assignment is done; in the
    /// other modes one finished assignment finishes the task.
    /// </summary>
    public static JobItemStatus GorevDurumuTuret(AssignmentMode mode, IEnumerable<(AssignmentStatus Status, bool IsLocked)> atamalar)
    {
        var gecerli = atamalar.Where(a => !a.IsLocked && a.Status != AssignmentStatus.Iptal).Select(a => a.Status).ToList();
        if (gecerli.Count == 0) return JobItemStatus.Atandi;

        if (gecerli.All(s => s == AssignmentStatus.Reddedildi)) return JobItemStatus.Reddedildi;
        if (mode == AssignmentMode.AllRequired)
        {
            var kalan = gecerli.Where(s => s != AssignmentStatus.Reddedildi).ToList();
            if (kalan.All(s => s == AssignmentStatus.Tamamlandi)) return JobItemStatus.Tamamlandi;
            if (kalan.Any(s => s == AssignmentStatus.Tamamlandi || s == AssignmentStatus.Yapiliyor)) return JobItemStatus.Yapiliyor;
        }
        else if (gecerli.Contains(AssignmentStatus.Tamamlandi)) return JobItemStatus.Tamamlandi;

        if (gecerli.Contains(AssignmentStatus.Yapiliyor)) return JobItemStatus.Yapiliyor;
        if (gecerli.Contains(AssignmentStatus.Devralindi)) return JobItemStatus.Devralindi;
        if (gecerli.Contains(AssignmentStatus.Duraklatildi)) return JobItemStatus.Duraklatildi;
        return JobItemStatus.Atandi;
    }

    public static NotificationType? AtamaAksiyonBildirimi(AssignmentStatus eski, AssignmentStatus yeni)
    {
        if (eski == yeni) return null;
        return yeni switch
        {
            AssignmentStatus.Devralindi => NotificationType.AtamaDevredildi,
            AssignmentStatus.Yapiliyor => eski == AssignmentStatus.Duraklatildi ? NotificationType.AtamaDevamEdildi : NotificationType.AtamaBaslatildi,
            AssignmentStatus.Duraklatildi => NotificationType.AtamaDuraklatildi,
            AssignmentStatus.Tamamlandi => NotificationType.AtamaTamamlandi,
            _ => null
        };
    }

    public static NotificationType? DurumGecisBildirimi(JobItemStatus eski, JobItemStatus yeni)
    {
        if (eski == yeni) return null;
        return yeni switch
        {
            JobItemStatus.Yapiliyor => eski == JobItemStatus.Duraklatildi ? NotificationType.StatusOpen : NotificationType.StatusInProgress,
            JobItemStatus.Duraklatildi => NotificationType.StatusOnHold,
            JobItemStatus.Tamamlandi => NotificationType.StatusCompleted,
            JobItemStatus.IptalEdildi => NotificationType.StatusCancelled,
            _ => null
        };
    }

    public static NotificationType? StageAksiyonBildirimi(StageStatus eski, StageStatus yeni)
    {
        if (eski == yeni) return null;
        return yeni switch
        {
            StageStatus.Devralindi => NotificationType.GorevDevralindi,
            StageStatus.Yapiliyor => eski == StageStatus.Duraklatildi ? NotificationType.GorevDevamEttirildi : NotificationType.GorevBaslatildi,
            StageStatus.Duraklatildi => NotificationType.GorevDuraklatildi,
            StageStatus.Tamamlandi => NotificationType.AsamaTamamlandi,
            _ => null
        };
    }
}
