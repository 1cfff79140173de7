// Example: the mobile host's part for the app core (010) and the data routing (008), which have no host in the
// tree (README, "Mobile app core example"). It builds the services with the app core's own registration
// methods, hands in what a host hands in and runs four flows on the input file it is given, printing what
// comes back. Start: dotnet run --project examples/MobilHost -- examples/MobilHost/girdi.txt
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro;
using ZendeFen.Mikro.AppCore;
using ZendeFen.Mikro.Data.Routing;
using ZendeFen.Mikro.Data.Sql;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Lisans;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Promosyon;
using ZendeFen.Mikro.Services;
using ZendeFen.Mikro.Utility;

string dosya = Path.GetFullPath(args.Length > 0 ? args[0] : "girdi.txt");
var girdi = File.ReadAllLines(dosya).Select(s => s.Trim()).Where(s => s.Length > 0 && s[0] != '#' && s.Contains('='))
    .Select(s => (Ad: s[..s.IndexOf('=')].Trim(), Deger: s[(s.IndexOf('=') + 1)..].Trim())).ToList();
string Oku(string ad) => girdi.First(g => g.Ad == ad).Deger;
var baglanti = new SqlBaglantiBilgileri(Oku("sql"), "sa", "");
string db = Oku("veritabani");

// The rows the run reads (input, not the host's part): put into the firm database first.
using (var sql = new SqlDB())
{
    sql.ConnectionOpen(baglanti, db);
    using var komut = sql.Connection.CreateCommand();
    komut.CommandText = File.ReadAllText(Path.Combine(Path.GetDirectoryName(dosya)!, Oku("satirlar")));
    komut.ExecuteNonQuery();
}

// The host's part: connectivity and routing mode, the repository legs under the router's keys (the 004 SQL
// repositories over the SQL server as the online leg), the user's parameters and the project's reading port.
var services = new ServiceCollection();
services.AddSingleton<IConnectivityState>(new Cevrimici());
services.AddSingleton<IVeriKaynagiModuSaglayici>(new YalnizCevrimici());
services.AddApiCore();
services.AddKeyedSingleton<IBarkodRepository>(RoutingKeys.Api, MikroSqlFactory.CreateBarkodRepository(baglanti, db));
services.AddKeyedSingleton<IStokRepository>(RoutingKeys.Api, MikroSqlFactory.CreateStokRepository(baglanti, db));
services.AddKeyedSingleton<IFiyatRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatRepository(baglanti, db));
services.AddKeyedSingleton<ICariHesapRepository>(RoutingKeys.Api, MikroSqlFactory.CreateCariHesapRepository(baglanti, db));
services.AddKeyedSingleton<IPromosyonSayaciRepository>(RoutingKeys.Api, MikroSqlFactory.CreatePromosyonSayaciRepository(baglanti, db));
services.AddKeyedSingleton<IFiyatListesiRepository>(RoutingKeys.Api, MikroSqlFactory.CreateFiyatListesiRepository(baglanti, db));
services.AddSingleton(DispatchProxy.Create<ITanimListeleriRepository, Saglanmaz>());
services.AddRoutingDispatchers().AddMikroServices().AddMikroErisim();
using var sp = services.BuildServiceProvider();
IxmeTroDataServices.Servisler = sp;
MikroOkuma.Port = new MikroOkumaPortu(Oku("lisans_portu"));
AppBase.KullaniciParametreleri = ParametrelerDefault.MobilKullanici(Oku("kullanici"));
foreach (var (ad, deger) in girdi.Where(g => g.Ad.StartsWith("parametre.")))
    AppBase.KullaniciParametreleri.ParametreListesi.Insert(0, new Parametre("akilli", Oku("kullanici"), "", "", 0, ad["parametre.".Length..], deger));

var evrak = new Evrak(AppBase.KullaniciParametreleri, enum_GenelEvrakTipleri.AlinanSiparis) { TemsilciKodu = Oku("temsilci") };
evrak.SetCari(await IxmeTroDataServices.CariHesap.GetByKodWithFiyatAsync(Oku("cari"), false, Oku("temsilci")));
Evrak? yedek = null;
var ui = new SessizKullaniciEtkilesimi();
var akis = new BarkodAkisi(new EvrakKapsami(() => evrak, e => evrak = e!, () => yedek, e => yedek = e),
    ui, DispatchProxy.Create<ISepetPopuplari, Saglanmaz>(), new SessizBarkodYuzeyi(), new SessizSepetYuzeyi(), null!);

// 1. A barcode read with advanced reading on: behind the licence.
Console.WriteLine("1. gelişmiş barkod okuma lisansı: " + (MikroOkuma.Port.LisansVarMi(enum_lisans.GelismisBarkodOkumaModulu) ? "var" : "yok"));
await akis.OkuAsync(Oku("gelismis_barkod"));
Console.WriteLine("   " + Oku("gelismis_barkod") + " -> " + string.Join(" | ", ui.Toastlar.Concat(ui.Bilgiler)));

// 2. Two known barcodes into the basket.
foreach (var (_, barkod) in girdi.Where(g => g.Ad == "barkod"))
{
    await akis.OkuAsync(barkod);
    await akis.SonEkleme;
}
Console.WriteLine("2. sepet (" + evrak.cari.cari_kod + " " + evrak.cari.cari_unvan1 + "):");
foreach (var s in evrak.GetSiparisler())
    Console.WriteLine(FormattableString.Invariant($"   {s.sip_stok_kod}  miktar {s.sip_miktar}  birim fiyat {s.sip_b_fiyat:0.00}  tutar {s.sip_tutar:0.00}"));

// 3. Promotion eligibility of the user's promotions, read from the firm's promotion definitions, checked the
// way the save flow checks them (with the app core's own data source).
AppBase._PromosyonTanimlari = Oku("promosyonlar").Split(',').Select(k => new PromosyonTanimi(PromosyonTanimiParametreData.GetPromosyonTanimiParametre(baglanti, db, k.Trim()))).ToList();
PromosyonTanimiParametreSqlite.PromosyonUygunlukKontoluYap(evrak);
foreach (var p in AppBase._PromosyonTanimlari)
    Console.WriteLine($"3. promosyon {p.promosyon_kodu}: uygun {p.promosyon_uygun}  (evrak tutarı {p.uygulanacak_minimum_evrak_tutari_uygun}, cari açık bakiye {p.uygulanacak_cari_maksimum_acik_bakiye_uygun})");

// 4. The save chain on the document.
var karar = await EvrakKayitZinciri.DenetleAsync(evrak, AppBase.KullaniciParametreleri, new EvrakKayitZinciriHostu());
Console.WriteLine($"4. kayıt zinciri: {karar.Tur} {karar.Adim} {karar.Mesaj}".TrimEnd());

/// <summary>The device is online.</summary>
sealed class Cevrimici : IConnectivityState
{
    public bool IsOnline => true;
    public bool OfflineModePreferred => false;
}

/// <summary>The user's data-source mode: online only, so every read goes to the online leg.</summary>
sealed class YalnizCevrimici : IVeriKaynagiModuSaglayici
{
    public VeriKaynagiModu Mod => VeriKaynagiModu.YalnizCevrimici;
    public string ModKaynagi => "cihaz";
}

/// <summary>
/// What this host does not provide: the basket's popups (the flows run here open none) and the online definition
/// lists (no route or SQL repository in the tree; the barcode flow reads serial numbers from the device copy).
/// </summary>
public class Saglanmaz : DispatchProxy
{
    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
        => throw new NotSupportedException("bu host sağlamıyor: " + targetMethod?.DeclaringType?.Name + "." + targetMethod?.Name);
}
