namespace ZendeFen.Mikro.Promosyon
{
    /// <summary>
    /// hepsi is zero and means all closing types.
    /// </summary>
    public enum enum_promosyon_evrak_kapama_sekli
    {
        hepsi,
        acik,
        kasaveyabankadan,
        kasadan,
        bankadan,

        // Conditions on how far the document's lines are closed.
        KapaliOlanlarIcin,
        KismenKarsilanacaklarIcin,
        TamKarsilanacaklarIcin,
        TamVeyaKismenKarsilanacaklarIcin,
        OlmayanlarIcin = hepsi
    }
}
