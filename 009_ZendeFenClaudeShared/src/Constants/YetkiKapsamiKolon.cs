namespace ZendeFen.Claude.Shared.Constants
{
    /// <summary>
    /// One permission dimension of a query (Cari, Depo, Proje …) and the column it filters.
    /// </summary>
    public sealed class YetkiKapsamiKolon
    {
        public string Boyut { get; set; } = "";
        public string Kolon { get; set; } = "";
    }
}
