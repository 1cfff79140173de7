namespace ZendeFen.Mikro.Teklif
{
    /// <summary>
    /// One field of the prospect card form: <see cref="Ad"/> is the <see cref="AdayCariKarti"/>
    /// property it edits ("Kod", "Unvan1", "Il" …), <see cref="Baslik"/> the caption shown when the
    /// screen has no label of its own for that name.
    /// </summary>
    public sealed class AdayCariAlani
    {
        public string Ad { get; set; } = "";

        public string Baslik { get; set; } = "";
    }
}
