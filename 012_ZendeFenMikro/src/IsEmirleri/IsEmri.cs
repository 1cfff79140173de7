namespace ZendeFen.Mikro.IsEmirleri
{
    /// <summary>İş emri kartı (ISEMIRLERI): kodu, adı ve fason bayrağı.</summary>
    public class IsEmri
    {
        public string is_Kod { get; set; } = "";
        public string is_Ismi { get; set; } = "";
        public bool is_Fason_Fl { get; set; }

        /// <summary>Adı boşsa kodu.</summary>
        public string GosterilecekAd => string.IsNullOrWhiteSpace(is_Ismi) ? is_Kod : is_Ismi;
    }

    /// <summary>İş emrinin üretim satırı: üretilecek stok, miktarı ve iş merkezi.</summary>
    public class IsEmriUretimSatiri
    {
        public string tkt_UretimStokKodu { get; set; } = "";
        public double tkt_UretimMiktari { get; set; }
        public string tkt_IsmerkeziKodu { get; set; } = "";
    }
}
