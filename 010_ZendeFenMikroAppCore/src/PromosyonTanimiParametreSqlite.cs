using System;
using System.Threading.Tasks;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Kayıt akışının promosyon uygunluk denetimi: kullanıcının promosyon tanımları
/// (<c>AppBase._PromosyonTanimlari</c>) app core'un veri kaynağıyla (<see cref="PromosyonVeriKaynagi"/>)
/// <see cref="PromosyonUygunlukMotoru"/>'ndan geçirilir; uygunluk bayrakları tanımların üzerine yazılır.
/// </summary>
public static class PromosyonTanimiParametreSqlite
{
    /// <summary>
    /// Eşzamanlı çağrılır (kayıt akışı); denetim iş parçacığı havuzunda koşar, böylece çağıranın
    /// senkronizasyon bağlamı beklenmez.
    /// </summary>
    public static void PromosyonUygunlukKontoluYap(Evrak evrak)
    {
        Task.Run(() => PromosyonUygunlukMotoru.PromosyonUygunlukKontoluYapAsync(evrak, AppBase._PromosyonTanimlari, new PromosyonVeriKaynagi()))
            .GetAwaiter().GetResult();
    }
}
