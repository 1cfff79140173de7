using System.Globalization;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>Evrak cihaza yazılmadan hemen önce uygulanan son düzenlemeler.</summary>
public static class EvrakKayitHazirligi
{
    /// <summary>
    /// Yazdırma ayarlarını (aygıt, şablon) evrak tipinin parametrelerinden tazeler ve başlıktaki
    /// seri, sıra, tarih ve belge bilgisini satırlara taşır; satırlar eklendikten sonra başlık
    /// değişmiş olabilir.
    /// </summary>
    public static void KayittanOnceUygula(Evrak evrak, Parametreler p)
    {
        if (evrak == null) return;
        evrak.SetYazdirmaParametreleri();

        foreach (var h in evrak.GetStokHareketleri())
        {
            h.sth_evrakno_seri = evrak.EvrakNoSeri;
            h.sth_evrakno_sira = evrak.EvrakNoSira;
            h.sth_tarih = evrak.EvrakTarihi;
            h.sth_belge_no = evrak.BelgeNo;
            h.sth_belge_tarih = evrak.BelgeTarihi;
        }
        foreach (var s in evrak.GetSiparisler())
        {
            s.sip_evrakno_seri = evrak.EvrakNoSeri;
            s.sip_evrakno_sira = evrak.EvrakNoSira;
            s.sip_tarih = evrak.EvrakTarihi;
            s.sip_belgeno = evrak.BelgeNo;
            s.sip_belge_tarih = evrak.BelgeTarihi;
        }
    }

    /// <summary>
    /// "Miktar2BilgisiniSatirAciklamayaYaz" açıksa, ikinci miktarı olan her stok hareketinin
    /// açıklaması bu miktar olur (ör. 12,5 → "12,50"). Parametre kapalıysa evrak değişmez.
    /// </summary>
    public static void Miktar2AciklamayaYaz(Evrak evrak, Parametreler p)
    {
        if (evrak == null || p == null || !p._GetParametre("Miktar2BilgisiniSatirAciklamayaYaz")._GetBoolean)
            return;

        foreach (var h in evrak.GetStokHareketleri())
            if (h.sth_miktar2 != 0)
                h.sth_aciklama = h.sth_miktar2.ToString("N2", Kulturler.TR);
    }
}
