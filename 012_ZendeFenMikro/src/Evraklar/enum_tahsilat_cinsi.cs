namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Implicit values; add new members only at the end.
    /// </summary>
    public enum enum_tahsilat_cinsi
    {
        Nakit,
        MusteriCeki,
        MusteriSenedi,
        MusteriKrediKarti,
        GelenHavale,
        GidenHavale,
        MusteriOdemeSozu,
        MusteriHavaleSozu
    }
}
