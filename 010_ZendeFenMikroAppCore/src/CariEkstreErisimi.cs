/*
 * Fetches a current account's statement lines through the injected statement service, either from
 * a ready-made request or from explicit parameters that are first packed into one; both paths end
 * in the same service call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using ZendeFen.Mikro.CariHesaplar;
using ZendeFen.Mikro.CariHesaplar.CariEkstresi;
using ZendeFen.Mikro.Dovizler;
using ZendeFen.Mikro.Services;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>Cari ekstresinin UI-bağımsız servis üzerinden erişimi.</summary>
    public sealed class CariEkstreErisimi
    {
        private readonly CariEkstreService _servis;

        public CariEkstreErisimi(CariEkstreService servis)
        {
            _servis = servis;
        }

        public Task<List<CariEkstre>> GetirAsync(CariEkstreIstegi istek, CancellationToken ct = default)
        {
            return _servis.GetEkstreAsync(istek, ct);
        }

        /// <summary>Açık parametreli çağrı imzası; istek <see cref="CariEkstreIstegi.Olustur"/> ile kurulur.</summary>
        public Task<List<CariEkstre>> GetirAsync(Cari cari, DateTime baslangicTarihi, DateTime bitisTarihi,
            DovizCinsiTanimlari dovizTanimlari, int firmaNo, int subeNo, bool sorumlulukMerkeziDetayli,
            string sorumlulukMerkeziKodu, CancellationToken ct = default)
        {
            // This overload leaves request construction entirely to Olustur, so any defaults or
            // checks on the dates, currency definitions or cost-centre fields happen there, not
            // here.
            var istek = CariEkstreIstegi.Olustur(cari, baslangicTarihi, bitisTarihi, dovizTanimlari,
                firmaNo, subeNo, sorumlulukMerkeziDetayli, sorumlulukMerkeziKodu);
            return _servis.GetEkstreAsync(istek, ct);
        }
    }
}
