/*
 * Reads prices for many stock rows over one connection that the caller has already opened, in
 * request order. A row whose lookup throws is reported to telemetry and left out, so the result
 * can hold fewer rows than the request.
 */
using System;
using ZendeFen.Mikro.Stoklar.FiyatListeleri;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class FiyatTopluData
    {
        public static FiyatTopluSonucu Getir(Microsoft.Data.SqlClient.SqlConnection openedconnection, FiyatTopluIstegi istek, System.Threading.CancellationToken ct = default)
        {
            istek = (istek ?? new FiyatTopluIstegi()).Normalize();
            var sonuc = new FiyatTopluSonucu();
            // With no rows or no price sources, an empty result comes back and the connection is
            // never used.
            if (istek.Satirlar.Count == 0 || istek.FiyatKaynaklari.Count == 0)
                return sonuc;

            foreach (FiyatTopluSatiri satir in istek.Satirlar)
            {
                // This check sits outside the try, so cancellation stops the loop instead of being
                // logged as a row failure.
                ct.ThrowIfCancellationRequested();
                try
                {
                    var fiyat = StokData.GetFiyatFromMultiSource(
                        openedconnection,
                        istek.SatirIstegi(satir));
                    sonuc.Satirlar.Add(new FiyatTopluSonucSatiri { StokKodu = satir.StokKodu, Fiyat = fiyat });
                }
                catch (Exception hata)
                {
                    SenkronTelemetri.Hata("fiyat_toplu_satir_okunamadi", hata, "STOKLAR", (string)null);
                }
            }

            return sonuc;
        }
    }
}
