namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Etkisiz is the default zero value.
    /// </summary>
    public enum enum_BakiyeYonu
    {
        Etkisiz,
        Borc,
        Alacak
    }
}
