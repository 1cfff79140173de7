using System;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// İhracat iade cari kapısının açık-kapalı kararını okuyan bağımlılıksız köprü.
/// </summary>
public static class IhracatIadeCariKapisiDurum
{
	/// <summary>
	/// Name of the flag that closes the gate; the flag turns the feature off, so its absence leaves
	/// it open.
	/// </summary>
	public const string KapatmaBayragi = "ihracat_iade_cari_kapisi_kapat";

	/// <summary>
	/// Kararı okuyan temsilci; bağlanmamışsa kapı <b>açık</b>tır.
	/// </summary>
	public static Func<bool>? KarariOku;

	/// <summary>
	/// İhracat iade akışı açık mı? Okuyucu bağlanmamışsa veya hata verirse açık sayılır.
	/// </summary>
	public static bool UzaktanAcik
	{
		get
		{
			try
			{
				// A missing reader or a reader that throws both count as open, so the feature is
				// only closed by an explicit false.
				return KarariOku?.Invoke() ?? true;
			}
			catch (Exception)
			{
				return true;
			}
		}
	}
}
