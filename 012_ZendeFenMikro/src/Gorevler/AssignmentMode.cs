namespace ZendeFen.Mikro.Gorevler;

/// <summary>
/// Byte-backed with no zero member, so a default value is not a valid mode.
/// </summary>
public enum AssignmentMode : byte
{
    SinglePerson = 1,     // Bir kişi yapıyor
    AnyOne = 2,           // Bir kişi yapıyor veya başkasına atanıyor
    AllRequired = 3,      // Hepsi tamamlayacak
    Parallel = 4,         // Hepsi yapıyor

    // Names callers use for the modes above (same value).
    Sadece1Kisi = SinglePerson,
    ParalelGorev = AnyOne,
    TopluGorev = AllRequired,
    OrtakGorev = Parallel
}
