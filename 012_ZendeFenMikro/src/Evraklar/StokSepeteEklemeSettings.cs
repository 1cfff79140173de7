namespace ZendeFen.Mikro.Evraklar;

/// <summary>Stok ekleme penceresinin gösterim ayarları.</summary>
public class StokSepeteEklemeSettings
{
    /// <summary>Pencerenin başlığı; boşsa pencere kendi başlığını kullanır.</summary>
    public string BaslikOzel { get; set; } = "";
}
