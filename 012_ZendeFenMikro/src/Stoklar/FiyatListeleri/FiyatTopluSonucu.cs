/*
 * Holds batch price results as stock code and price pairs; Ekle merges partial results and Sozluk
 * turns them into a lookup.
 */
namespace ZendeFen.Mikro.Stoklar.FiyatListeleri;

/// <summary>Tek bir stok kodu → tek bir <see cref="FiyatTanimlamasi"/>.</summary>
public sealed class FiyatTopluSonucSatiri
{
    public string StokKodu { get; set; } = "";
    public FiyatTanimlamasi Fiyat { get; set; } = new();
}

public sealed class FiyatTopluSonucu
{
    public List<FiyatTopluSonucSatiri> Satirlar { get; set; } = new();

    /// <summary>
    /// A later row for the same code overwrites an earlier one, and rows with no code or no price
    /// are skipped.
    /// </summary>
    public Dictionary<string, FiyatTanimlamasi> Sozluk()
    {
        var sozluk = new Dictionary<string, FiyatTanimlamasi>(StringComparer.Ordinal);
        foreach (var satir in Satirlar ?? new List<FiyatTopluSonucSatiri>())
        {
            if (!string.IsNullOrEmpty(satir?.StokKodu) && satir.Fiyat != null)
            {
                sozluk[satir.StokKodu] = satir.Fiyat;
            }
        }
        return sozluk;
    }

    public void Ekle(FiyatTopluSonucu oteki)
    {
        if (oteki?.Satirlar != null)
        {
            Satirlar.AddRange(oteki.Satirlar);
        }
    }
}
