/*
 * Gathers what a lot-label run needs from a document, reads lot balances and holds a run's
 * tallies. PartiEtiketiIstegi.Evraktan copies stock lines, template and encoding parameters,
 * document number, customer, warehouse names, shipping district and province, and order
 * descriptions into one request. PartiBakiyesiOkuyucu first tries a live server read when the
 * document was transferred and live reads are allowed, and falls back to the table calculation.
 * PartiEtiketiSonucu collects counts and warnings.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Depolar;
using ZendeFen.Mikro.DepolarArasiSiparisler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Stoklar.DepoMevcudu;
using ZendeFen.Mikro.Yazdirma;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Parti etiketi yazdırma isteği: evraktan alınan stok satırları, etiket şablonu, metin kodlaması ve belge başlığı bilgileri.
/// </summary>
public sealed class PartiEtiketiIstegi
{
	public PartiEtiketiTuru Tur { get; set; } = PartiEtiketiTuru.Kapli;
	public List<STOK_HAREKETLERI> Satirlar { get; set; } = new();
	public string SablonAdi { get; set; } = "";
	/// <summary>
	/// The default 857 matches the fallback Evraktan uses when the parameter or the parameter set
	/// is missing.
	/// </summary>
	public int TextEncoder { get; set; } = 857;
	public string EvrakSeri { get; set; } = "";
	public int EvrakSira { get; set; }
	public DateTime EvrakTarihi { get; set; }
	public string CariKodu { get; set; } = "";
	public string CariUnvani { get; set; } = "";
	public Dictionary<int, string> DepoAdlari { get; set; } = new();
	public string SevkIlcesi { get; set; } = "";
	public string SevkIli { get; set; } = "";
	public Dictionary<Guid, string> SiparisAciklamalari { get; set; } = new();

	/// <summary>
	/// A null document yields a request with only Tur set and every other property at its default.
	/// </summary>
	public static PartiEtiketiIstegi Evraktan(Evrak? evrak, PartiEtiketiTuru tur, Parametreler? p)
	{
		var istek = new PartiEtiketiIstegi { Tur = tur };
		if (evrak is null)
			return istek;

		istek.Satirlar = evrak.GetStokHareketleri()?.ToList() ?? new();
		istek.SablonAdi = p?._GetParametre("PartiEtiketiAktifFormDosyaAdi")?._GetString ?? "";
		istek.TextEncoder = p?._GetParametre("StokEtiketiYazdirmaTextEncoder")?._GetInt ?? 857;
		istek.EvrakSeri = evrak.EvrakNoSeri ?? "";
		istek.EvrakSira = evrak.EvrakNoSira;
		istek.EvrakTarihi = evrak.EvrakTarihi;
		istek.CariKodu = evrak.cari?.cari_kod ?? "";
		istek.CariUnvani = evrak.cari?.cari_unvan1 ?? "";

		// A null warehouse is skipped, and the first name seen for a warehouse number wins: if
		// source and target both have number 3, the source's name is kept.
		foreach (var d in new[] { evrak.KaynakDepo, evrak.HedefDepo, evrak.NakliyeDepo })
			if (d is not null && !istek.DepoAdlari.ContainsKey(d.dep_no))
				istek.DepoAdlari[d.dep_no] = d.dep_adi ?? "";

		// If no address number equals SevkAdresNo, district and province stay empty.
		var sevkAdresi = evrak.cari?.CariAdresleri?.FirstOrDefault(a => a is not null && a.adr_adres_no == evrak.SevkAdresNo);
		if (sevkAdresi is not null)
		{
			istek.SevkIlcesi = sevkAdresi.adr_ilce ?? "";
			istek.SevkIli = sevkAdresi.adr_il ?? "";
		}

		// Orders and inter-warehouse orders share one dictionary keyed by GUID, so on a clash the
		// order entry, added first, is kept; empty GUIDs are ignored.
		foreach (var s in evrak.GetSiparisler() ?? new List<SIPARISLER>())
			if (s is not null && s.sip_Guid != Guid.Empty && !istek.SiparisAciklamalari.ContainsKey(s.sip_Guid))
				istek.SiparisAciklamalari[s.sip_Guid] = s.sip_aciklama ?? "";
		foreach (var s in evrak.GetDepolarArasiSiparisHareketleri() ?? new List<DEPOLAR_ARASI_SIPARISLER>())
			if (s is not null && s.ssip_Guid != Guid.Empty && !istek.SiparisAciklamalari.ContainsKey(s.ssip_Guid))
				istek.SiparisAciklamalari[s.ssip_Guid] = s.ssip_aciklama ?? "";

		return istek;
	}
}

/// <summary>
/// Bir partinin depodaki miktarı ve bu miktarın belgeyi içerip içermediği.
/// </summary>
public sealed record PartiBakiyesi(double Miktar, bool BelgeIcinde);

/// <summary>
/// Parti/lot bakiyesini okur: belge aktarıldıysa ve canlı okumaya izin varsa önce sunucudan dener, sonuç alınamazsa tablodan hesaplar.
/// </summary>
public sealed class PartiBakiyesiOkuyucu
{
	private readonly bool _belgeAktarildi;
	private readonly bool _canliOkumaSerbest;
	/// <summary>
	/// Null until the first live read; once the check returns false, every later read on this
	/// instance goes straight to the table. If the check throws, it stays null and is retried on
	/// the next read.
	/// </summary>
	private bool? _sunucuAyakta;

	public PartiBakiyesiOkuyucu(bool belgeAktarildi, bool canliOkumaSerbest = true)
	{
		_belgeAktarildi = belgeAktarildi;
		_canliOkumaSerbest = canliOkumaSerbest;
	}

	/// <summary>
	/// Null stock or lot codes become empty strings, and lot checking is always turned on.
	/// </summary>
	public static DepoMevcuduIstegi Istek(PartiAnahtari a) => new()
	{
		StokKodu = a.StokKodu ?? "",
		DepoNo = a.DepoNo,
		PartiKodu = a.PartiKodu ?? "",
		LotNo = a.LotNo,
		PartiLotIleKontrolYap = true
	};

	public async Task<PartiBakiyesi?> OkuAsync(PartiAnahtari a, CancellationToken ct = default)
	{
		var istek = Istek(a);
		if (_belgeAktarildi && _canliOkumaSerbest)
		{
			var canli = await CanliOkuAsync(istek, ct);
			if (canli is not null) return canli;
		}
		var sonuc = await IxmeTroDataServices.DepoMevcudu.HesaplaAsync(istek, ct);
		// A table result marks BelgeIcinde with the transfer flag, while a live result always
		// marks it true.
		return sonuc is null ? null : new PartiBakiyesi(sonuc.DepoMiktari, _belgeAktarildi);
	}

	private async Task<PartiBakiyesi?> CanliOkuAsync(DepoMevcuduIstegi istek, CancellationToken ct)
	{
		try
		{
			_sunucuAyakta ??= await IxmeTroDataServices.Api.IsAliveAsync(ct);
			if (_sunucuAyakta != true) return null;

			var canli = IxmeTroDataServices.Router.Get<IDepoMevcuduRepository>("IDepoMevcuduRepository.CanliHesaplaAsync");
			var sonuc = await canli.HesaplaAsync(istek, ct);
			// Sonuç null ise olağan durum — uyarı vermeden tabloya düş.
			return sonuc is null ? null : new PartiBakiyesi(sonuc.DepoMiktari, true);
		}
		// İptal yukarıya iletilir; diğer hatalarda tabloya düşülür.
		catch (OperationCanceledException) { throw; }
		catch (Exception) { return null; }
	}
}

/// <summary>
/// Tallies printed, failed and skipped labels alongside a list of warnings.
/// </summary>
public sealed class PartiEtiketiSonucu
{
	public int Basilan { get; set; }
	public int Basilamayan { get; set; }
	public int Atlanan { get; set; }
	public List<string> Uyarilar { get; } = new();
}
