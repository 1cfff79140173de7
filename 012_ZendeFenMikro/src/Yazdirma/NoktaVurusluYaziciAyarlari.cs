namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Settings of a dot-matrix printer job: start and end commands as hex text, the code page the
    /// text lines are encoded with, whether a form feed ends the page, and how many blank lines are
    /// added after the text.
    /// </summary>
    public class NoktaVurusluYaziciAyarlari
    {
        public string BaslangicHexKomutlari { get; set; } = "";
        public string BitisHexKomutlari { get; set; } = "";
        /// <summary>Code page; 857 is Turkish OEM.</summary>
        public int TextEncoder { get; set; } = 857;
        public bool SayfaBasiGonder { get; set; }
        public int SonaEklenecekSatirSayisi { get; set; }
    }
}
