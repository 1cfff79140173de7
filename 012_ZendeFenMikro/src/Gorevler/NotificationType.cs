/*
 * Byte-backed types with explicit values from 1 to 23, leaving 4, 12, 14 and 15 unassigned. Those
 * numbers and the zero default therefore name no member.
 */
namespace ZendeFen.Mikro.Gorevler;

public enum NotificationType : byte
{
    GorevAtandi = 1,
    SureUyarisi = 2,
    AsamaSirasi = 3,
    GorevTamamlandi = 5,
    Gecikme = 6,
    YorumNot = 7,
    OncelikDegisikligi = 8,
    IptalEdildi = 9,
    GorevDevralindi = 10,
    GorevBaslatildi = 11,
    AsamaTamamlandi = 13,
    KendineAtandi = 16,
    GorevGuncellendi = 17,
    KisiDegistirildi = 18,
    TumAsamalarTamamlandi = 19,
    GorevDuraklatildi = 20,
    GorevDevamEttirildi = 21,
    MedyaEklendi = 22,
    GorevAtamasiKaldirildi = 23,

    // Names callers use for the types above (same value).
    JobAssigned = GorevAtandi,
    GorevAtanma = GorevAtandi,
    TaskDueSoon = SureUyarisi,
    JobTamamlandi = GorevTamamlandi,
    StatusCompleted = GorevTamamlandi,
    AtamaTamamlandi = GorevTamamlandi,
    TaskOverdue = Gecikme,
    YeniNot = YorumNot,
    TaskPriorityChanged = OncelikDegisikligi,
    StatusCancelled = IptalEdildi,
    AtamaDevredildi = GorevDevralindi,
    StatusInProgress = GorevBaslatildi,
    AtamaBaslatildi = GorevBaslatildi,
    SelfAssigned = KendineAtandi,
    GorevAtandiKendi = KendineAtandi,
    TaskUpdated = GorevGuncellendi,
    StatusOnHold = GorevDuraklatildi,
    AtamaDuraklatildi = GorevDuraklatildi,
    StatusOpen = GorevDevamEttirildi,
    AtamaDevamEdildi = GorevDevamEttirildi,
}
