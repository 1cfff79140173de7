/*
 * Byte-backed; lower values mean higher priority, from Kritik at 1 to CokDusuk at 5.
 */
namespace ZendeFen.Mikro.Gorevler;

public enum JobPriority : byte
{
    CokDusuk = 5,
    Dusuk = 4,
    Normal = 3,
    Yuksek = 2,
    Kritik = 1
}
