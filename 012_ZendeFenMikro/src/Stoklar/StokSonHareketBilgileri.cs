using System;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.Stoklar;

/// <summary>
/// One of a stock's latest sale or purchase movements: its date, quantity in the main unit and
/// the price it was made at (gross, without VAT, in its currency).
/// </summary>
public class StokSonHareketBilgileri
{
    public DateTime tarih { get; set; }
    public double miktar { get; set; }
    public FiyatTanimlamasi fiyat_bilgisi { get; set; } = new FiyatTanimlamasi();
}
