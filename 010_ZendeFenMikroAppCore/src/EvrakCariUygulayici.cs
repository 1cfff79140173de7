using System.Threading.Tasks;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.AppCore;

/// <summary>Kapıdan geçen cariyi evrağa uygular.</summary>
public static class EvrakCariUygulayici
{
    /// <summary>
    /// Cari evrağa yazılır (sevk adresi kartınkiyle) ve carinin bakiye/kredi bilgisi yeniden
    /// hesaplanır; kayıttaki risk denetimi bu bilgiyle yapılır.
    /// </summary>
    public static async Task UygulaAsync(Evrak evrak, Cari cari, Parametreler kaynak)
    {
        if (evrak == null || cari == null) return;
        evrak.SetCari(cari);
        await CariKrediHesabi.HesaplaAsync(evrak, kaynak);
    }
}
