namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Values are explicit; keep them stable.
    /// </summary>
    public enum enum_KapamaSekli
    {
        AcikHesap=0,
        KasadanKapanacak=1,
        BankadanKapanacak=2,
        CariPersoneldenKapanacak = 3
    }
}
