namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Which basket columns a line shows, from the basket settings' column switches
/// (<see cref="SepetGorunumKurali"/>). The quantity's explanation and the independent second
/// quantity belong to the quantity column; the lot code is shown with the product code.
/// </summary>
public static class SepetSutunGorunurlugu
{
    public static bool Foto(SepetListelemeSettings s) => s?.SepetFotoGoster == true;
    public static bool BrutFiyat(SepetListelemeSettings s) => s?.SepetBrutFiyatGoster == true;
    public static bool IskontoBilgisi(SepetListelemeSettings s) => s?.SepetIskontoBilgisiGoster == true;
    public static bool NetFiyat(SepetListelemeSettings s) => s?.SepetNetFiyatGoster == true;
    public static bool Miktar(SepetListelemeSettings s) => s?.SepetMiktarGoster == true;
    public static bool MiktarAciklamasi(SepetListelemeSettings s) => Miktar(s);
    public static bool BagimsizMiktar(SepetListelemeSettings s) => Miktar(s);
    public static bool Kilo(SepetListelemeSettings s) => s?.SepetKiloGoster == true;
    public static bool ToplamTutar(SepetListelemeSettings s) => s?.SepetToplamTutarGoster == true;
    public static bool TeslimMiktar(SepetListelemeSettings s) => s?.SepetTeslimMiktarGoster == true;
    public static bool KalanMiktar(SepetListelemeSettings s) => s?.SepetKalanMiktarGoster == true;
    public static bool CekDetay(SepetListelemeSettings s) => s?.SepetCekDetayGoster == true;
    public static bool KdvBilgisi(SepetListelemeSettings s) => s?.SepetKdvBilgisiGoster == true;
    public static bool PartiKodu(SepetListelemeSettings s) => s?.SepetKodGoster == true;
}
