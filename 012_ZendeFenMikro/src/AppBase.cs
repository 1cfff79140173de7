using System;
using System.Collections.Generic;
using System.IO;
using ZendeFen.Mikro.BarkodOkuma;
using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Interface;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Vergiler;

/// <summary>
/// Uygulama genelindeki durum (global ad alanında; 012 dosyaları <c>using static AppBase;</c> ile
/// kullanır). Host açılışta doldurur: oturum kimliği, Mikro sürümü, kullanıcı parametreleri,
/// döviz/vergi tanımları, barkod okuma şablonları, konum ve dosya yolları.
/// </summary>
public static class AppBase
{
    public static string _FirmaID { get; set; } = "";
    public static string _KullaniciAdi { get; set; } = "";
    public static string _Sifre { get; set; } = "";
    public static string _MikroDBName { get; set; } = "";

    /// <summary>Servisin adresi (host[:port]); başlık kimliği sürüm kararı bu host için verilir.</summary>
    public static string _ApiBaseUrl { get; set; } = "";

    /// <summary>Bağlı Mikro veritabanının ana sürümü (15, 16, 17 …).</summary>
    public static int MikroVersiyonu { get; set; }

    public static Parametreler KullaniciParametreleri { get; set; } = new Parametreler();

    public static DovizCinsiTanimlari _doviz_cinsi_tanimlari { get; set; } = new DovizCinsiTanimlari();
    public static int _ana_doviz_cinsi { get; set; }
    public static List<VergiTanimi> _vergitanimlari { get; set; } = new List<VergiTanimi>();
    public static List<BarkodOkumaParametreleri> _BarkodOkumaParametreleri { get; set; } = new List<BarkodOkumaParametreleri>();

    /// <summary>Kullanıcıya tanımlı promosyonlar; uygunluk denetimi bayraklarını bunların üzerine yazar.</summary>
    public static List<ZendeFen.Mikro.Promosyon.PromosyonTanimi> _PromosyonTanimlari { get; set; } = new List<ZendeFen.Mikro.Promosyon.PromosyonTanimi>();

    public static IFenveliaPlatformTools FenveliaPlatformTools { get; set; } = new GenelPlatformAraclari();

    /// <summary>Cihazın son bilinen konumu; 0/0 = bilinmiyor.</summary>
    public static double Latitude { get; set; }
    public static double Longitude { get; set; }

    public static enum_CariListelemeSecenekleri CariListelemeSecenek { get; set; }
    public static string CariListelemeAktifGrup { get; set; } = "";
    public static string CariListelemeRotayaGoreTemsilci { get; set; } = "";
    public static DateTime CariListelemeRotayaGoreTarih { get; set; } = DateTime.Today;

    /// <summary>Kullanıcının görev yetkileri (parametre adı → izin); görev servisi doldurur.</summary>
    public static IDictionary<string, bool> GorevYetkiHaritasi { get; } = new Dictionary<string, bool>(StringComparer.Ordinal);

    /// <summary>Haritada olmayan yetki yok sayılır.</summary>
    public static bool GorevYetkisi(string parametreAdi)
        => parametreAdi != null && GorevYetkiHaritasi.TryGetValue(parametreAdi, out bool izin) && izin;

    /// <summary>Uygulama dosyalarının kök klasörü (resimler, yerel kayıtlar, etiket şablonları).</summary>
    public static string VeriKlasoru { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

    public static string GetPicturePath() => VeriKlasoru;

    public static string GetOfflineKayitlarDbPath()
        => Path.Combine(VeriKlasoru, "Fenvelia", _FirmaID ?? "", "offlinekayitlar.db");

    public static string GetFiyatEtiketiFileNameWithPath(string firmaId, string dosyaAdi)
        => Path.Combine(VeriKlasoru, "Fenvelia", firmaId ?? "", "fiyatetiketi", dosyaAdi ?? "");
}
