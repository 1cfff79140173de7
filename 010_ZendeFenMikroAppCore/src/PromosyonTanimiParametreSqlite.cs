using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Kayıt akışının promosyon uygunluk denetimi: kullanıcının promosyon tanımları
/// (<c>AppBase._PromosyonTanimlari</c>) host'un bağladığı veri kaynağıyla
/// <see cref="PromosyonUygunlukMotoru"/>'ndan geçirilir; uygunluk bayrakları tanımların üzerine yazılır.
/// </summary>
public static class PromosyonTanimiParametreSqlite
{
    /// <summary>Promosyon sayaçları, bakiye, ekstre ve bekleyen evraklar için host'un veri kaynağı.</summary>
    public static IPromosyonVeriKaynagi? VeriKaynagi { get; set; }

    /// <summary>
    /// Eşzamanlı çağrılır (kayıt akışı); denetim iş parçacığı havuzunda koşar, böylece çağıranın
    /// senkronizasyon bağlamı beklenmez. Veri kaynağı bağlanmamışsa tanımlar değerlendirilemez ve
    /// hata fırlatılır.
    /// </summary>
    public static void PromosyonUygunlukKontoluYap(Evrak evrak)
    {
        var veri = VeriKaynagi ?? throw new InvalidOperationException(
            "PromosyonTanimiParametreSqlite.VeriKaynagi bağlı değil: promosyon uygunluğu denetlenemez.");
        Task.Run(() => PromosyonUygunlukMotoru.PromosyonUygunlukKontoluYapAsync(evrak, AppBase._PromosyonTanimlari, veri))
            .GetAwaiter().GetResult();
    }
}
