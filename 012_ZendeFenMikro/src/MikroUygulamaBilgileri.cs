using System.Collections.Generic;
using ZendeFen.Core;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Veritabanlari;
using ZendeFen.Mikro.Vergiler;

namespace ZendeFen.Mikro;

/// <summary>Mikro kullanıcısı (KULLANICILAR.User_no); kayıtların create/lastup kullanıcısıdır.</summary>
public class MikroKullanici
{
    public int User_no { get; set; }
}

/// <summary>
/// Masaüstü ekranlarının ortak çalışma bilgileri: SQL bağlantısı, Mikro ana/firma veritabanı adları,
/// oturumdaki Mikro kullanıcısı, döviz ve vergi tanımları, parametreler. Program başlangıcında bir
/// kez kurulur ve her ekrana verilir.
/// </summary>
public class MikroUygulamaBilgileri
{
    public SqlBaglantiBilgileri baglantibilgileri { get; set; } = new SqlBaglantiBilgileri();
    public string MikroAnaDBName { get; set; } = "";
    public string MikroFirmaDBName { get; set; } = "";
    public MikroKullanici mikrokullanici { get; set; } = new MikroKullanici();
    public Veritabani veritabani { get; set; } = new Veritabani();
    public DovizCinsiTanimlari doviz_cinsi_tanimlari { get; set; } = new DovizCinsiTanimlari();
    public List<VergiTanimi> vergitanimlari { get; set; } = new List<VergiTanimi>();
    public Parametreler KullaniciParametreleri { get; set; } = new Parametreler();
    public Parametreler GenelParametreler { get; set; } = new Parametreler();

    /// <summary>Bu oturumda Mikro'ya aktarılan evrak sayısı.</summary>
    public int AktarilanEvrakSayisi { get; set; }
}
