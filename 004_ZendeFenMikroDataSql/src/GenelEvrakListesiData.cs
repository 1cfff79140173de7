/*
 * Reads a filtered list of documents through a query built from the request. It maps each row into
 * a list item, then keeps only the items whose stock movements leave from one of the requested
 * warehouses. The request's version check decides whether documents are keyed by Guid or by record
 * number. That same flag goes to the query builder and to the per-document movement lookup, so all
 * three agree on the key.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.SqlClient;
using ZendeFen.Core;
using ZendeFen.Core.Data.Sql;
using ZendeFen.Mikro;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.StokHareket;
using ZendeFen.Mikro.Utility;

namespace ZendeFen.Mikro.Data.Sql
{
    public static class GenelEvrakListesiData
    {
      
        public static CustomObservableCollection<GenelEvrakListItem> GetListe(SqlConnection openedconnection, GenelEvrakListesiIstegi istek)
        {
            var ham = new List<GenelEvrakListItem>();
            // Above version 15, column 0 is read as a Guid and the record number is left at 0.
            // Otherwise column 0 is an int and the Guid stays Empty.
            bool guid = MikroUtility.GetMikroVersiyon(openedconnection.Database) > 15;
            
            try
            {
                using var cmd = openedconnection.CreateCommand();
                cmd.CommandText = GenelEvrakListesiSorgulari
                    .Kur(istek, guid)
                    .MssqlCevir();
                cmd.Parameters.AddWithValue("@cha_evrak_tip", istek.EvrakTip);
                GenelEvrakListesiSorgulari.ParametreleriEkle(cmd.Parameters, istek);
                // The customer code parameter is added only when CariKodu is neither null nor
                // empty.
                if ((istek.CariKodu ?? "") != "")
                    cmd.Parameters.AddWithValue("@cari_kodu", istek.CariKodu);

                using var r = cmd.ExecuteReader();
                
                // Column positions 0 to 7 are fixed by the built query; reordering its select list
                // shifts every field below.
                while (r.Read())
                {
                    var e = new GenelEvrakListItem();

                    if (guid)
                    {
                        e.cha_RECid_RECno = 0;
                        e.cha_Guid = r.GetGuid(0);
                    }
                    else
                    {
                        e.cha_RECid_RECno = r.GetSafeInt32(0);
                        e.cha_Guid = Guid.Empty;
                    }

                    e.cha_tarihi = r.GetSafeDateTime(1);
                    e.cha_evrakno_seri = r.GetSafeString(2);
                    e.cha_evrakno_sira = r.GetSafeInt32(3);
                    e.cha_kod = r.GetSafeString(4);
                    e.cari_unvan1 = r.GetSafeString(5);
                    e.cari_unvan2 = r.GetSafeString(6);
                    e.cha_belge_no = r.GetSafeString(7);

                    ham.Add(e);
                }
            }
            catch (Exception exc)
            {
                // The error is logged and swallowed, so rows read before the failure still go
                // through the filter. A failure before the first row yields an empty list.
                SenkronTelemetri.Hata("GetGenelEvrakListesi", exc, null, null);
            }

            // Stock movements are read once per document, so with a warehouse filter the cost
            // grows with the number of listed documents. The search text is applied by the query
            // (GenelEvrakListesiSorgulari.Kur), not here.
            return Suz(
                ham,
                istek.DepoNo,
                istek.Arama,
                item => EvrakStokHareketData.GetFaturaHareketleri(
                    openedconnection,
                    new EvrakStokHareketIstegi
                    {
                        FaturaGuid = item.cha_Guid,
                        FaturaRecNo = item.cha_RECid_RECno,
                        GuidIle = guid,
                        Siralama = 0
                    }));
        }

        private static CustomObservableCollection<GenelEvrakListItem> Suz(
            List<GenelEvrakListItem> ham,
            string depoNo,
            string arama,
            Func<GenelEvrakListItem, List<STOK_HAREKETLERI>> hareketleriOku)
        {
            var sonuc = new CustomObservableCollection<GenelEvrakListItem>();
            // Example: "1,3" gives ["1","3"]. Matching is exact string comparison, so " 3" with a
            // space would not match warehouse 3.
            var depolar = (depoNo ?? "0").Split(',').ToList();

            foreach (var item in ham)
            {
                // A null or "0" warehouse means no filter, and in that case movements are never
                // read.
                if ((depoNo ?? "0") == "0")
                {
                    sonuc.Add(item);
                    continue;
                }

                var depoli = false;
                // The loop stops at the first matching exit warehouse. A document with no
                // movements is dropped.
                foreach (var h in hareketleriOku(item))
                    if (depolar.Contains(h.sth_cikis_depo_no.ToString(CultureInfo.InvariantCulture)))
                    {
                        depoli = true;
                        break;
                    }

                if (depoli)
                    sonuc.Add(item);
            }
            return sonuc;
        }
      

    }
}
