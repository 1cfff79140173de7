namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>Fiyat etiketi yazdırma isteği: yazıcıya gidecek hazır etiket metni ve kopya sayısı.</summary>
    public sealed class FiyatEtiketiYazdirmaIstegi
    {
        public string Metin { get; set; } = "";
        public int Adet { get; set; }
    }

    /// <summary>
    /// Fiyat etiketi yazdırma cevabı. Hata bir kod (ör. "ag_yazicisi_yok"), Ayrinti açıklamasıdır;
    /// Basilan hata olsa da o ana kadar basılan kopya sayısıdır.
    /// </summary>
    public sealed class FiyatEtiketiYazdirmaCevabi
    {
        public bool Basarili { get; set; }
        public string Hata { get; set; } = "";
        public string Ayrinti { get; set; } = "";
        public int Basilan { get; set; }
    }

    /// <summary>
    /// BasimHazirla sonucu: Hazir ise iş Ip:Port'a gönderilir, kopyalar arası BeklemeMs beklenir;
    /// değilse Cevap hatayı taşır.
    /// </summary>
    public sealed class FiyatEtiketiBasimHazirligi
    {
        public bool Hazir { get; set; }
        public FiyatEtiketiYazdirmaCevabi Cevap { get; set; } = new FiyatEtiketiYazdirmaCevabi();
        public string Ip { get; set; } = "";
        public int Port { get; set; }
        public AgYaziciIsi Is { get; set; } = new AgYaziciIsi();
        public int BeklemeMs { get; set; }
    }
}
