/*
 * Collects the fixed values for calling received quotes into orders: service paths, the parameter
 * name and id, the minimum service version, the list cap and user messages. It also has two
 * request checks that return "" for an acceptable request or a message for a rejected one. The row
 * check runs the list check first, so both share the same customer rule.
 */
namespace ZendeFen.Mikro.Teklif
{
    public static class AlinanTeklifCagirmaSozlesmesi
    {
        public const string ListeYolu = "api/GetCagrilabilirAlinanTeklifler";

        public const string SatirYolu = "api/GetCagrilabilirAlinanTeklifSatirlari";

        /// <summary>
        /// This matches the flag name that AlinanTeklifCagirmaDurum reads.
        /// </summary>
        public const string Parametre = "EvrakGirisiVerilenSiparisAlinanTeklifCagir";

        /// <summary>Bu parametrenin sabit kimliği.</summary>
        public const int ParametreId = 4298;

        /// <summary>Tekliften sipariş uçlarını taşıyan en eski servis sürümü.</summary>
        public const int AsgariServisSurumu = 4261102;

        public const string ServisEskiIletisi = "Tekliften sipariş için sunucudaki Fenvelia servisinin güncellenmesi gerekiyor.";

        public const string YetkiYokIletisi = "Alınan tekliften sipariş yetkiniz yok.";

        public const int ListeEnCokAdet = 200;

        public const int EnAzMikroVersiyonu = 16;

        public const string MikroV15Iletisi = "Bu firmanın Mikro sürümünde (V15) alınan teklif Fenvelia'dan siparişe çağrılamaz; teklifi Mikro'dan çağırın.";

        public const string DovizliIletisi = "Dövizli teklif Fenvelia'dan siparişe çağrılamaz; Mikro'dan çevrilir.";

        public const string KademeliOnayIletisi = "Bu firmada alınan teklifler için Mikro'nun kademeli onayı açık; alınan tekliften sipariş şimdilik Mikro'dan yapılmalı.";

        /// <summary>Kademeli onay parametresinin kimliği.</summary>
        public const int KademeliOnayParametresi = 5412;

        public const string CariEksikIletisi = "Teklif çağırmak için önce evrakın carisi seçilmeli.";

        public const string TeklifBilgisiEksikIletisi = "Teklif kodu ya da sıra bilgisi eksik.";

        /// <summary>
        /// A null request or an empty CariKodu is rejected. The check uses IsNullOrEmpty, so a
        /// whitespace-only code passes.
        /// </summary>
        public static string ListeIstegiReddi(TeklifCagirmaIstegi istek)
        {
            return string.IsNullOrEmpty(istek?.CariKodu) ? CariEksikIletisi : "";
        }

        /// <summary>
        /// Once the list rule passes, istek is known to be non-null. A request also needs a
        /// non-blank EvrakSeri and a positive EvrakSira, so Seri "A" with Sira 0 gives
        /// TeklifBilgisiEksikIletisi.
        /// </summary>
        public static string SatirIstegiReddi(TeklifCagirmaIstegi istek)
        {
            var reddi = ListeIstegiReddi(istek);

            if (reddi.Length > 0)
            {
                return reddi;
            }

            return !string.IsNullOrWhiteSpace(istek.EvrakSeri) && istek.EvrakSira > 0 ? "" : TeklifBilgisiEksikIletisi;
        }
    }
}
