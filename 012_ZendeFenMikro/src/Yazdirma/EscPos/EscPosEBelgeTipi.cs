namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// Termal çıktıdaki e-belge türü: e-belge logosu, e-arşiv ibaresi ve ETTN/karekod QR'ı yalnız
    /// e-belgede basılır.
    /// </summary>
    public enum EscPosEBelgeTipi
    {
        Yok = 0,
        EFatura = 1,
        EArsiv = 2,
        EIrsaliye = 3,
    }
}
