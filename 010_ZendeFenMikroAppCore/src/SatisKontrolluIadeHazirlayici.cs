using System.IO;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// <para>
    /// Satış Kontrollü İade ekranının iade opsiyonlarını (TAMAMI / KISMEN) sepetteki hareketlere uygulayan modül.
    /// </para>
    /// <para>
    /// TAMAMI iade ederken sepette aynı <c>sth_satirno</c>'lu hareket silinir ve seçili hareket sepete eklenir. KISMEN iade ederken
    /// hareketin kopyası alınır; istenen miktar, kopyanın miktar, iskonto, masraf ve vergi alanlarına orantılı olarak yansıtılır.
    /// </para>
    /// </summary>
    public static class SatisKontrolluIadeHazirlayici
    {
        /// <summary>Hareketin tam kopyası (serileştirip geri okuma).</summary>
        public static STOK_HAREKETLERI Kopyala(STOK_HAREKETLERI kaynak)
        {
            // A round trip through binary gives a copy that shares no state with the source, so
            // changing the partial copy leaves the selected movement as it was.
            using (var bellek = new MemoryStream())
            {
                var yazar = new BinaryWriter(bellek);
                // The source is written and the stream rewound to 0 before reading back; without
                // the rewind the read would start at the end of the stream.
                STOK_HAREKETLERI.WriteToBinaryWriter(kaynak, yazar, 1);
                bellek.Position = 0;
                return STOK_HAREKETLERI.ReadFromStream(bellek);
            }
        }

        /// <summary>
        /// Kısmi iade miktarı kaynak miktarı aşmıyor mu.
        /// </summary>
        public static bool MiktarUygunMu(double yeniMiktar, double kaynakMiktar)
        {
            // Equal amounts pass, so a partial return may cover the full amount; negative amounts
            // and zero are not rejected here.
            return yeniMiktar <= kaynakMiktar;
        }

        /// <summary>
        /// Sepette aynı satır numarasına sahip ilk hareketi siler.
        /// </summary>
        public static void SepettekiAyniSatiriSil(Evrak evrak, STOK_HAREKETLERI hareket)
        {
            int index = 0;
            foreach (STOK_HAREKETLERI sepetteki in evrak.GetStokHareketleri())
            {
                // Only the first match is removed; the index counts the lines in the order
                // GetStokHareketleri returns them.
                if (sepetteki.sth_satirno == hareket.sth_satirno) { evrak.DeleteSatir(index, false, false); break; }
                index++;
            }
        }

        /// <summary>
        /// Yeni miktarın eski miktara oranını hareketin miktar, iskonto, masraf, vergi ve tutar alanlarına uygular.
        /// </summary>
        public static void KismiMiktariUygula(STOK_HAREKETLERI hareket, double yeniMiktar)
        {
            double eskiMiktar = hareket.sth_miktar;
            // A zero source amount makes the divisor zero and the ratio infinite or NaN. Example:
            // 10 units returning 4 gives 0.4, so an amount of 200 becomes 80.
            double carpan = yeniMiktar / eskiMiktar;
            // Every amount field is scaled by the same ratio, so the copy keeps the per-unit
            // values of the source line.
            hareket.sth_miktar *= carpan;
            hareket.sth_iskonto1 *= carpan;
            hareket.sth_iskonto2 *= carpan;
            hareket.sth_iskonto3 *= carpan;
            hareket.sth_iskonto4 *= carpan;
            hareket.sth_iskonto5 *= carpan;
            hareket.sth_iskonto6 *= carpan;
            hareket.sth_masraf_vergi *= carpan;
            hareket.sth_masraf1 *= carpan;
            hareket.sth_masraf2 *= carpan;
            hareket.sth_masraf3 *= carpan;
            hareket.sth_masraf4 *= carpan;
            hareket.sth_oiv_vergi *= carpan;
            hareket.sth_oivtutari *= carpan;
            hareket.sth_otv_vergi *= carpan;
            hareket.sth_otvtutari *= carpan;
            hareket.sth_tutar *= carpan;
            hareket.sth_vergi *= carpan;
        }

        /// <summary>TAMAMI opsiyonu: sepetteki aynı satırı sil, seçili hareketi sepete ekle.</summary>
        public static void TamaminiIadeAl(Evrak evrak, STOK_HAREKETLERI hareket)
        {
            // The old line is deleted before the add so the same line number does not end up twice
            // in the basket.
            SepettekiAyniSatiriSil(evrak, hareket);
            evrak.AddStokHareketi(hareket);
        }

        /// <summary>KISMEN opsiyonu: hareketi kopyalar; miktar kaynak miktarı aşarsa hiçbir şey yapmaz, false döner. Aksi halde sepetteki aynı satırı siler, kopyaya yeni miktarı orantılı uygular, sepete ekler ve true döner.</summary>
        public static bool KismenIadeAl(Evrak evrak, STOK_HAREKETLERI kaynak, double yeniMiktar)
        {
            STOK_HAREKETLERI aday = Kopyala(kaynak);
            // Nothing in the basket is touched when the amount is too high, so a false result
            // leaves the document as it was.
            if (!MiktarUygunMu(yeniMiktar, aday.sth_miktar)) return false;
            SepettekiAyniSatiriSil(evrak, aday);
            // The old line is deleted before scaling; the copy keeps the source line number, which
            // is what the delete matches on.
            KismiMiktariUygula(aday, yeniMiktar);
            evrak.AddStokHareketi(aday);
            return true;
        }
    }
}
