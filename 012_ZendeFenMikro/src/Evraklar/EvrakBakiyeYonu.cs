namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrakın cari bakiyesini hangi yöne değiştirdiği: açık hesaba yazılan satış faturası ve tediye
/// cariyi borçlandırır (verilen), alış faturası, satıştan iade faturası ve tahsilat alacaklandırır
/// (alınan). Kasadan/bankadan kapanan fatura ile sipariş, irsaliye ve fişler bakiyeyi değiştirmez.
/// </summary>
public static class EvrakBakiyeYonu
{
    public static enum_BakiyeYonu Coz(enum_GenelEvrakTipleri tip, enum_KapamaSekli kapama)
    {
        switch (tip)
        {
            case enum_GenelEvrakTipleri.Tahsilat:
            case enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariCeki:
            case enum_GenelEvrakTipleri.TahsilatMakbuzuBuyumeCariSenedi:
                return enum_BakiyeYonu.ALINAN;
            case enum_GenelEvrakTipleri.Tediye:
                return enum_BakiyeYonu.VERILEN;
        }
        if (kapama != enum_KapamaSekli.AcikHesap)
            return enum_BakiyeYonu.Etkisiz;
        switch (tip)
        {
            case enum_GenelEvrakTipleri.SatisFaturasi:
            case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Satis:
            case enum_GenelEvrakTipleri.Fatura:
            case enum_GenelEvrakTipleri.FaturaPerakende:
                return enum_BakiyeYonu.VERILEN;
            case enum_GenelEvrakTipleri.AlisFaturasi:
            case enum_GenelEvrakTipleri.Fatura_Irsaliyesiz_Alis:
            case enum_GenelEvrakTipleri.SatisIadeFaturasi:
                return enum_BakiyeYonu.ALINAN;
            default:
                return enum_BakiyeYonu.Etkisiz;
        }
    }
}
