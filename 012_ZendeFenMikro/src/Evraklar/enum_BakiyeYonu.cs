namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Etkisiz is the default zero value.
    /// </summary>
    public enum enum_BakiyeYonu
    {
        Etkisiz,
        Borc,
        Alacak,

        // Names callers use for the directions above (same value): verilen 1, alan 2.
        VERILEN = Borc,
        ALINAN = Alacak
    }
}
