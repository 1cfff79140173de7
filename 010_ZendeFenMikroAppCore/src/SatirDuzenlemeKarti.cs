namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Satır düzenleme kartının stok kartını okuması.
    /// </summary>
    public static class SatirDuzenlemeKarti
    {
        /// <summary>Stok kartı alınamadığında gösterilen metin.</summary>
        public static string UyariMetni => MikroLocalizationResource.web_stok_karti_alinamadi;

        /// <summary>Kart boş değilse ve stok kodu doluysa okunabilir sayılır.</summary>
        public static bool Okunabilir([System.Diagnostics.CodeAnalysis.NotNullWhen(true)] ZendeFen.Mikro.Stoklar.Stok kart) => kart != null && kart.sto_kod != "";

        /// <summary>Server stok kartını alır; okunmadıysa null.</summary>
        public static async System.Threading.Tasks.Task<ZendeFen.Mikro.Stoklar.Stok> OkuAsync(string stokKodu, ZendeFen.Mikro.Evraklar.enum_toptan_perakende toptanPerakende)
        {
            // The lookup can return a card with an empty stock code; that is treated the same as
            // no card, so callers only ever get a usable card or null.
            var bulunan = await IxmeTroDataServices.Stok.GetirAsync(stokKodu, toptanPerakende);
            // Returning null here lets the caller show UyariMetni instead of opening an edit card
            // with no stock code.
            return Okunabilir(bulunan) ? bulunan : null;
        }
    }
}
