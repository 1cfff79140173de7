using System.Collections.Generic;

namespace ZendeFen.Mikro.TablolarV16
{
    /// <summary>
    /// One Mikro V16 table that is mirrored to the device: its name, the numeric id the sync
    /// triggers write into <c>_FENVELIA_SYNC.TabloID</c>, and its columns, the first being the key.
    /// </summary>
    public class TabloV16
    {
        public string TabloAdi { get; set; }
        public int TabloID { get; set; }
        public List<FieldV16> Fieldlar { get; set; }

        public TabloV16(string tabloAdi, int tabloID, List<FieldV16> fieldlar = null)
        {
            TabloAdi = tabloAdi;
            TabloID = tabloID;
            Fieldlar = fieldlar ?? new List<FieldV16>();
        }
    }
}
