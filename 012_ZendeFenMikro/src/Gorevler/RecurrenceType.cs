/*
 * Byte-backed values 1, 2 and 4, each a single bit as noted inline.
 */
namespace ZendeFen.Mikro.Gorevler
{
    public enum RecurrenceType : byte
    {
        Gunluk = 1,   // 1 (bit 0)
        Haftalik = 2, // 2 (bit 1)
        Aylik = 4     // 4 (bit 2)
    }
}
