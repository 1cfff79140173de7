using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesapHareket;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// Bir carinin belirli tarih araligindaki bakiye (<see cref="BakiyeGetirAsync"/>) ve hareket
    /// ekstresi (<see cref="EkstreGetirAsync"/>) sorgularinin servis-oncelikli, acik tarih araligiyla
    /// kullanilabilen AppCore erisimi.
    /// </summary>
    public sealed class CariHesapHareketErisimi
    {
        private readonly CariHesapHareketService _servis;

        public CariHesapHareketErisimi(CariHesapHareketService servis)
        {
            _servis = servis;
        }

        /// <summary>Belirli cari/tarih araligi icin bakiye; servisin sonucu (yoksa <c>null</c>) oldugu gibi doner.</summary>
        public Task<double?> BakiyeGetirAsync(string cariKodu, enum_cha_cari_cins cariCins, string grupNolari,
            DateTime baslangic, DateTime bitis, bool ozetTablodanOku, CancellationToken ct = default)
        {
            // A null result means there is no balance, which is different from a balance of zero;
            // this method keeps that distinction.
            return _servis.GetBakiyeAsync(Istek(cariKodu, cariCins, grupNolari, baslangic, bitis, ozetTablodanOku), ct);
        }

        /// <summary>BakiyeGetir'in bos-korumali varyanti: sonuc yoksa asla null degil, 0 doner.</summary>
        public async Task<double> BakiyeGetirVeyaSifirAsync(string cariKodu, enum_cha_cari_cins cariCins, string grupNolari,
            DateTime baslangic, DateTime bitis, bool ozetTablodanOku, CancellationToken ct = default)
        {
            double? sonuc = await BakiyeGetirAsync(cariKodu, cariCins, grupNolari, baslangic, bitis, ozetTablodanOku, ct);
            // Use this overload only where "no result" may be shown as 0, because the distinction
            // is lost.
            return sonuc ?? 0d;
        }

        /// <summary>Belirli cari/tarih araligi icin hareket ekstresi (ozet tablo kullanilmaz).</summary>
        public Task<List<CariHesapEkstre>> EkstreGetirAsync(string cariKodu, enum_cha_cari_cins cariCins,
            string grupNolari, DateTime baslangic, DateTime bitis, CancellationToken ct = default)
        {
            // The summary table is always off for statements, whatever the caller wants; only the
            // balance query can read from it.
            return _servis.GetEkstreAsync(Istek(cariKodu, cariCins, grupNolari, baslangic, bitis, ozetTablodanOku: false), ct);
        }

        private static CariHesapHareketIstegi Istek(string cariKodu, enum_cha_cari_cins cariCins, string grupNolari,
            DateTime baslangic, DateTime bitis, bool ozetTablodanOku)
        {
            // Null codes and group numbers become empty strings, so the service never receives
            // null. For example, grupNolari null is sent as "".
            return new CariHesapHareketIstegi
            {
                CariKodu = cariKodu ?? "",
                CariCins = cariCins,
                GrupNolari = grupNolari ?? "",
                BaslangicTarihi = baslangic,
                BitisTarihi = bitis,
                OzetTablodanOku = ozetTablodanOku,
            };
        }
    }
}
