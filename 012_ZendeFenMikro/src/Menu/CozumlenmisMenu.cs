namespace ZendeFen.Mikro.Menu
{
    /// <summary>A resolved top-level menu group: label key, shown title, icon and colour.</summary>
    public sealed class CozumlenmisMenuGrubu
    {
        public string Etiket { get; set; } = "";
        public string Baslik { get; set; } = "";
        public string IkonAdi { get; set; } = "";
        public string RenkHex { get; set; } = "";
    }

    /// <summary>A resolved sub-group under a menu group; it takes its colour from the group.</summary>
    public sealed class CozumlenmisMenuAltGrubu
    {
        public string Etiket { get; set; } = "";
        public string Baslik { get; set; } = "";
        public string IkonAdi { get; set; } = "";
    }

    /// <summary>A resolved menu entry; <see cref="Bos"/> stands for "no entry" on group nodes.</summary>
    public sealed class CozumlenmisMenuOgesi
    {
        public static readonly CozumlenmisMenuOgesi Bos = new CozumlenmisMenuOgesi();

        public string Etiket { get; set; } = "";
        public string IkonAdi { get; set; } = "";
    }
}
