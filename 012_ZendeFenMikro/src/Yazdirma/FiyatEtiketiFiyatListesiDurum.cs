using System;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Fiyat etiketi açılışındaki fiyat listesi varsayılanı için geri alma kapısı.
    /// Parametre yoksa, 0 ya da negatifse veya kapı kapatılmışsa varsayılan liste korunur.
    /// </summary>
    public static class FiyatEtiketiFiyatListesiDurum
    {
        public const string KapatmaBayragi = "fiyat_etiketi_fiyat_listesi_kapat";
        public const string ParametreAdi = "StokEtiketiFiyatListeNo";

        /// <summary>Kurma noktası: kapı kararının okunması.</summary>
        public static Func<bool> KarariOku;

        /// <summary>Geri alma kapısı açık mı? Karar yoksa ya da okunamazsa açık sayılır.</summary>
        public static bool UzaktanAcik
        {
            get
            {
                // A missing decision function or an exception counts as open, the same rule as
                // EtiketDuzeltmeleriDurum.KararOku.
                try { return KarariOku?.Invoke() ?? true; }
                catch (Exception) { return true; }
            }
        }

        /// <summary>
        /// Etiket açılışının başlangıç liste numarası: yalnız StokFiyatEtiketiYazdirma evrak tipinde, parametre pozitifse
        /// ve kapı açıksa parametre değeri; aksi hâlde varsayılan.
        /// </summary>
        public static int AcilisListeNo(enum_GenelEvrakTipleri evrakTipi, Parametreler p, int varsayilan)
        {
            if (evrakTipi != enum_GenelEvrakTipleri.StokFiyatEtiketiYazdirma)
                return varsayilan;
            // A missing parameter or a missing value gives 0, which falls back to the default list
            // below.
            var listeNo = p?._GetParametre(ParametreAdi)?._GetInt ?? 0;
            if (listeNo <= 0)
                return varsayilan;
            // The gate is read last, so the remote decision is consulted only when a valid list
            // number is actually going to be used.
            if (!UzaktanAcik)
                return varsayilan;
            return listeNo;
        }
    }
}
