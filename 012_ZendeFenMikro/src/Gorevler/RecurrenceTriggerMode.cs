/*
 * Byte-backed; TakvimTabanli is an alias of ZamanaGoreOlustur, value 2.
 */
namespace ZendeFen.Mikro.Gorevler
{
    public enum RecurrenceTriggerMode : byte
    {
        TamamlandigindaOlustur = 1,

        ZamanaGoreOlustur = 2,

        TakvimTabanli = ZamanaGoreOlustur
    }
}
