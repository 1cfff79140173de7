/*
 * Declares two immutable records: a package selection and a shelf-to-shelf transfer of a stock.
 */
using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore;

public sealed record PaketMiktarSecimi(string PaketKodu, int Miktar, double Fiyat, string Barkod);

public sealed record RafTransferiSecimi(Stok Stok, string CikanRafKodu, string GirenRafKodu);
