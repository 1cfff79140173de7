using System.Globalization;

namespace ZendeFen.Mikro.Bankalar
{
	/// <summary>
	/// Turkey's provinces by their official code (the plate code, 1–81), as the local bank branch
	/// tree keys them.
	/// </summary>
	public static class YerelBankaSehirleri
	{
		private static readonly string[] _adlar =
		{
			"Adana", "Adıyaman", "Afyonkarahisar", "Ağrı", "Amasya", "Ankara", "Antalya", "Artvin", "Aydın", "Balıkesir",
			"Bilecik", "Bingöl", "Bitlis", "Bolu", "Burdur", "Bursa", "Çanakkale", "Çankırı", "Çorum", "Denizli",
			"Diyarbakır", "Edirne", "Elazığ", "Erzincan", "Erzurum", "Eskişehir", "Gaziantep", "Giresun", "Gümüşhane", "Hakkari",
			"Hatay", "Isparta", "Mersin", "İstanbul", "İzmir", "Kars", "Kastamonu", "Kayseri", "Kırklareli", "Kırşehir",
			"Kocaeli", "Konya", "Kütahya", "Malatya", "Manisa", "Kahramanmaraş", "Mardin", "Muğla", "Muş", "Nevşehir",
			"Niğde", "Ordu", "Rize", "Sakarya", "Samsun", "Siirt", "Sinop", "Sivas", "Tekirdağ", "Tokat",
			"Trabzon", "Tunceli", "Şanlıurfa", "Uşak", "Van", "Yozgat", "Zonguldak", "Aksaray", "Bayburt", "Karaman",
			"Kırıkkale", "Batman", "Şırnak", "Bartın", "Ardahan", "Iğdır", "Yalova", "Karabük", "Kilis", "Osmaniye",
			"Düzce",
		};

		/// <summary>The province's name ("06" and "6" give Ankara); an unknown code gives "".</summary>
		public static string Ad(string ilKodu)
			=> int.TryParse((ilKodu ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int kod) && kod >= 1 && kod <= _adlar.Length
				? _adlar[kod - 1]
				: "";
	}
}
