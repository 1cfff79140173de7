using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Kasalar
{
    /// <summary>
    /// Plain data record of a KASALAR row. The string fields start empty, never null.
    /// </summary>
    public class Kasa
    {
        public Guid kas_Guid { get; set; }
        public int kas_DBCno { get; set; }
        public int kas_SpecRECno { get; set; }
        public bool kas_iptal { get; set; }
        public int kas_fileid { get; set; }
        public bool kas_hidden { get; set; }
        public bool kas_kilitli { get; set; }
        public bool kas_degisti { get; set; }
        public int kas_checksum { get; set; }
        public int kas_create_user { get; set; }
        public DateTime kas_create_date { get; set; }
        public int kas_lastup_user { get; set; }
        public DateTime kas_lastup_date { get; set; }
        public string kas_special1 { get; set; } = "";
        public string kas_special2 { get; set; } = "";
        public string kas_special3 { get; set; } = "";
        public string kas_kod { get; set; } = "";
        public string kas_isim { get; set; } = "";
        public enum_kas_tip kas_tip { get; set; }
        public int kas_doviz_cinsi { get; set; }
    }

    /// <summary>One cash box of a pick list: code, name, type and currency.</summary>
    public class KasaListItem
    {
        public string kas_kod { get; set; } = "";
        public string kas_isim { get; set; } = "";
        public enum_kas_tip kas_tip { get; set; }
        public int kas_doviz_cinsi { get; set; }
    }
}
