namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// Parametre/cihaz tercihini UI'den bağımsız çözen, test edilebilir yardımcı.
    /// </summary>
    public static class VeriKaynagiModuCozumleyici
    {
        /// <summary>
        /// Every fallback path in this class and in the default provider returns this value.
        /// </summary>
        public const VeriKaynagiModu Varsayilan = VeriKaynagiModu.OtomatikCevrimdisiOnce;

        public const string ParametreAdi = "VeriKaynagiModu";

        /// <summary>
        /// The firm-level parameter number for the mode. The screen model documents the same value
        /// as GENELPARAMETRE 4105.
        /// </summary>
        public const int ParametreID = 4105;

        public const string CihazAnahtari = "veri_kaynagi_modu";

        /// <summary>
        /// Parametre/cihaz değerini çözümler — boş, sayı olmayan veya
        /// tanımsız değer <see cref="Varsayilan"/> moda düşer.
        /// </summary>
        public static VeriKaynagiModu Coz(string deger)
        {
            // Null, empty and whitespace-only input all give the default mode.
            if (string.IsNullOrWhiteSpace(deger))
                return Varsayilan;

            // Surrounding whitespace is trimmed before parsing. Non-numeric text, for example the
            // enum member name, falls back to the default; Metne writes the numeric form to match.
            return int.TryParse(deger.Trim(), out int sayi)
                ? Coz(sayi)
                : Varsayilan;
        }

        /// <summary>
        /// Only defined enum values are accepted. Any other integer, even one that fits the
        /// underlying type, gives the default.
        /// </summary>
        public static VeriKaynagiModu Coz(int deger)
            => System.Enum.IsDefined(typeof(VeriKaynagiModu), deger)
                ? (VeriKaynagiModu)deger
                : Varsayilan;

        /// <summary>
        /// Çözülen modun hangi kaynaktan geldiğini belirten etiketler.
        /// </summary>
        public static class Kaynaklar
        {
            public const string Cihaz = "cihaz";
            public const string Parametre = "parametre";
            public const string Varsayilan = "varsayilan";
        }

        /// <summary>
        /// İki kademeli çözüm: önce cihaz değeri, boşsa firma parametresi,
        /// o da boşsa varsayılan.
        /// </summary>
        public static VeriKaynagiModu CozIkiKademeli(string cihazDegeri, string firmaDegeri, out string kaynak)
        {
            // A non-blank device value wins even when it does not parse. In that case the result
            // is the default mode, but the reported source is still "cihaz", and the firm value is
            // not consulted.
            if (!string.IsNullOrWhiteSpace(cihazDegeri))
            {
                kaynak = Kaynaklar.Cihaz;
                return Coz(cihazDegeri);
            }

            if (!string.IsNullOrWhiteSpace(firmaDegeri))
            {
                kaynak = Kaynaklar.Parametre;
                return Coz(firmaDegeri);
            }

            kaynak = Kaynaklar.Varsayilan;
            return Varsayilan;
        }

        /// <summary>
        /// Mod değerleri yalnız seçim açıkken yorumlanır; aksi hâlde
        /// varsayılan döner.
        /// </summary>
        public static VeriKaynagiModu CozBayrakli(bool secimAcik, string cihazDegeri, string firmaDegeri, out string kaynak)
        {
            // When selection is off, both stored values are ignored and the source is reported as
            // the default.
            if (!secimAcik)
            {
                kaynak = Kaynaklar.Varsayilan;
                return Varsayilan;
            }
            return CozIkiKademeli(cihazDegeri, firmaDegeri, out kaynak);
        }

        /// <summary>
        /// Aktif modu metne çevirir.
        /// </summary>
        public static string Metne(VeriKaynagiModu mod) => ((int)mod).ToString();
    }
}
