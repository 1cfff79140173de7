namespace ZendeFen.Mikro.Talrefen
{
    /// <summary>
    /// Result of a TT code lookup. AnlasildiHata is zero: an answer that came back but was
    /// rejected leaves the default.
    /// </summary>
    public enum enum_TTKodDurumu
    {
        AnlasildiHata,
        Uygun,
        AktifDegil,
        Cekilmis,
        AnlasilamadiHata,

        UlasilamadiEkranda = AnlasilamadiHata
    }
}
