using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Otomatik mal fazlası. Cari kartındaki seçili alan «MF » ile başlıyorsa kademeler okunur; her kademe için ana satıra ek olarak aynı stoğun bedelsiz ya da özel fiyatlı bir satırı üretilir.
/// </summary>
public static class OtomatikMalFazlasi
{
	/// <summary>
	/// Otomatik üretimin aktifleştiği parametre; 0 Kapalı, 1 Cari Kartı Kısa İsim, diğer değerler Cari Kartı Yabancı İsim.
	/// </summary>
	public const string AlanParametresi = "OtomatikMalFazlasiAlani";

	/// <summary>
	/// Fazlalık satırının fiyatlanma şekli. 0 ise satır %100 iskontoyla bedelsiz yapılır, aksi halde özel fiyat parametresindeki fiyat kullanılır.
	/// </summary>
	public const string BedelsizSekliParametresi = "MalFazlasiBedelsizYapmaSekli";

	/// <summary>
	/// Bedelsiz yapma şekli 0 değilken kullanılan brüt fiyat.
	/// </summary>
	public const string OzelFiyatParametresi = "MalFazlasiBedelsizOzelFiyat";

	/// <summary>
	/// Seçili cari alanı «MF » ile başlıyorsa virgülle ayrılmış kademeleri döner. Alan kapalıysa, cari boşsa ya da metin kalıba uymuyorsa boş liste döner.
	/// </summary>
	public static IReadOnlyList<string> Kademeler(Parametreler? p, string? cariKodu, string? kisaIsim, string? yabanciIsim)
	{
		// A null parameter set or a missing parameter counts as 0, so the feature stays off.
		int alan = p?._GetParametre(AlanParametresi)?._GetInt ?? 0;
		if (alan == 0 || string.IsNullOrEmpty(cariKodu))
			return Array.Empty<string>();

		// Field 1 reads the short name; every other nonzero value reads the foreign name. A null
		// field is treated as empty, which then fails the prefix test.
		string metin = (alan == 1 ? kisaIsim : yabanciIsim) ?? "";
		// The check is case-sensitive and needs the space after MF, so "MF5+1" or "mf 5+1" yields
		// no tiers.
		if (!metin.StartsWith("MF "))
			return Array.Empty<string>();

		// Only the two letters are cut off, so "MF 10+2,20+5" gives " 10+2" and "20+5". The first
		// tier keeps its leading space, which double.Parse accepts.
		return metin.Substring(2).Split(',');
	}

	/// <summary>«tam+kalan» biçimindeki kademeyi iki miktara ayırır.</summary>
	public static (double tam, double kalan) KademeCoz(string kademe)
	{
		// Each tier must contain a '+' with a number on each side. Otherwise this throws. Parsing
		// uses the current culture.
		double tam = double.Parse(kademe.Split('+')[0]);
		double qFrac = double.Parse(kademe.Split('+')[1]);
		return (tam, qFrac);
	}

	/// <summary>
	/// Ana kartı tam miktarla, kopyasını kalan miktarla ve bedelsiz yapma şekline göre fiyatlayarak iki satır üretir; fiyat verilmişse ana kartın birim fiyatı olur. Her iki satıra evrakın proje ve sorumluluk merkezi kodu yazılır.
	/// </summary>
	public static List<Stok> SatirlariKur(Evrak evrak, Stok anaKart, FiyatTanimlamasi? fiyat, string kademe, Parametreler p)
	{
		var (tam, qFrac) = KademeCoz(kademe);

		// The main line's price and quantity are set first, so the copy made below starts from
		// them.
		anaKart.ekleme_bilgileri.SatirBirlestir = false;
		if (fiyat is not null)
			anaKart.ekleme_bilgileri.BirimFiyat = fiyat;
		anaKart.ekleme_bilgileri.Miktar = tam;

		// The second line is rebuilt from the serialized main card, then given its own pricing and
		// quantity.
		var digeri = Stok.ReadFromByteArray(Stok.WriteToByteArray(anaKart, 999));
		digeri.ekleme_bilgileri.SatirBirlestir = false;
		digeri.ekleme_bilgileri.SepetteMevcutMuKontroluYap = false;

		// With mode 0 the line keeps the main price, and a 100 discount in the first slot makes it
		// free. The other discount slots are cleared.
		if (p._GetParametre(BedelsizSekliParametresi)._GetInt == 0)
		{
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 100;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = 0;
		}
		else
		{
			// Any other mode replaces the gross price with the fixed parameter price and clears
			// every discount.
			digeri.ekleme_bilgileri.BirimFiyat.FiyatBrut = p._GetParametre(OzelFiyatParametresi)._GetDouble;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_1_UygulamaSekli = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_1_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_2_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_3_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_4_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_5_YuzdeVeyaMiktar = 0;
			digeri.ekleme_bilgileri.BirimFiyat.Iskonto_6_YuzdeVeyaMiktar = 0;
		}

		// For tier "10+2" the main line gets 10 and this line gets 2.
		digeri.ekleme_bilgileri.Miktar = qFrac;

		var satirlar = new List<Stok> { anaKart, digeri };
		foreach (var s in satirlar)
		{
			s.ekleme_bilgileri.proje_kodu = evrak.proje.pro_kodu;
			s.ekleme_bilgileri.sorumluluk_merkezi_kodu = evrak.sorumlulukmerkezi.som_kod;
		}
		return satirlar;
	}

	/// <summary>
	/// Evrak için fiyat önerisi yoksa satırlar fiyatsız kurulur ve ikinci değer false döner. Aksi halde evrakın fiyat kaynaklarıyla stok fiyatı aranır, satırlar bulunan fiyatla kurulur; ikinci değer fiyat bulunamadığında true olur.
	/// </summary>
	public static async Task<(List<Stok> satirlar, bool fiyatli)> HazirlaAsync(Evrak evrak, Stok anaKart, int vergiPntr, string kademe, Parametreler p)
	{
		// Without a price suggestion no lookup is made. The main card keeps whatever price it
		// already had.
		if (AlinanTeklifGirisiEkranAkisi.FiyatOnerisiYok(evrak))
			return (SatirlariKur(evrak, anaKart, null, kademe, p), false);

		var satisAlis = FiyatUtility.FiyatKaynaklariniCoz(evrak.GetSatisAlis, p);

		var fiyat = await IxmeTroDataServices.Fiyat.BulAsync(anaKart, vergiPntr,
			evrak.FiyatListesi.sfl_sirano, evrak.FiyatListesi.sfl_kdvdahil,
			evrak.cari.cari_kod, 1, evrak.cari.cari_Ana_cari_kodu, evrak.cari.cari_satis_isk_kod,
			evrak.KaynakDepo.dep_no, evrak.EvrakTarihi, satisAlis, AppBase._vergitanimlari, evrak.OdemePlani);

		// The second value is true exactly when the lookup returned no price. In that case the
		// main card's price is left unchanged.
		return (SatirlariKur(evrak, anaKart, fiyat, kademe, p), fiyat is null);
	}
}
