namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// Ayarlar ekranındaki "Veri kaynağı" grubunun mantığı: kayıtlı firma ve
    /// cihaz değerlerinden yürürlükteki modu ve kaynak etiketini türetir.
    /// </summary>
    public sealed class VeriKaynagiModuEkranModeli
    {
        public VeriKaynagiModuEkranModeli(VeriKaynagiModu firmaModu, VeriKaynagiModu? cihazModu)
        {
            FirmaModu = firmaModu;
            CihazModu = cihazModu;
            // A device override replaces the firm mode entirely. No per-field merge takes place.
            YururluktekiMod = cihazModu ?? firmaModu;
        }

        /// <summary>
        /// Kalıcı firma tercihi (GENELPARAMETRE 4105).
        /// </summary>
        public VeriKaynagiModu FirmaModu { get; }

        /// <summary>
        /// Bulunduğu makine için geçersiz kılma.
        /// </summary>
        public VeriKaynagiModu? CihazModu { get; }

        /// <summary>
        /// Cihaz değeri varsa o, yoksa firma modu.
        /// </summary>
        public VeriKaynagiModu YururluktekiMod { get; }

        /// <summary>
        /// This is true for any non-blank device text, even text that resolved to the default.
        /// </summary>
        public bool CihazGecersizKilmasiVar => CihazModu.HasValue;

        /// <summary>
        /// <see cref="VeriKaynagiModuCozumleyici.Kaynaklar"/> sabitiyle aynı
        /// değer — Ayarlar sayfası etiketi bu çözüm sonucundan türetilir.
        /// </summary>
        public string Kaynak => CihazModu.HasValue
            ? VeriKaynagiModuCozumleyici.Kaynaklar.Cihaz
            : VeriKaynagiModuCozumleyici.Kaynaklar.Parametre;

        /// <summary>
        /// Ham metinlerden görünen durumu kurar.
        /// </summary>
        public static VeriKaynagiModuEkranModeli Olustur(string cihazDegeri, string firmaDegeri)
        {
            // A blank or invalid firm value resolves to the default mode.
            var firmaModu = VeriKaynagiModuCozumleyici.Coz(firmaDegeri);
            // Only blank device text means "no override". Invalid device text becomes a
            // default-mode override, which hides the firm mode. This matches CozIkiKademeli's
            // precedence.
            VeriKaynagiModu? cihazModu = string.IsNullOrWhiteSpace(cihazDegeri)
                ? null
                : VeriKaynagiModuCozumleyici.Coz(cihazDegeri);
            return new VeriKaynagiModuEkranModeli(firmaModu, cihazModu);
        }
    }
}
