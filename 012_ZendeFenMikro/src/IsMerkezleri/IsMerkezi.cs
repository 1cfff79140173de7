namespace ZendeFen.Mikro.IsMerkezleri
{
    /// <summary>An IS_MERKEZLERI row: work-centre code and description.</summary>
    public class IsMerkezi
    {
        public string Kod { get; set; }
        public string Aciklama { get; set; }

        public IsMerkezi()
        {
            Kod = "";
            Aciklama = "";
        }

        public IsMerkezi(string kod, string aciklama)
        {
            // Null arguments become empty strings so the display name and callers never meet null.
            Kod = kod ?? "";
            Aciklama = aciklama ?? "";
        }

        /// <summary>The description, or the code when the description is blank.</summary>
        public string GosterilecekAd => string.IsNullOrWhiteSpace(Aciklama) ? Kod : Aciklama;
    }
}
