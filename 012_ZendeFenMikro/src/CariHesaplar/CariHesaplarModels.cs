/*
 * These are the data models for a batch call that reads account balances and delivery-note totals,
 * and for a call that reads per-account flags. A balance request cleans its code list in place. It
 * can then be written out as a quoted SQL IN list or as a URL query string, and `Coz` rebuilds it
 * from a key reader. Result objects from several calls can be merged with `Ekle` and then indexed
 * by account code. The flag request records which flags are wanted, and the flag result keeps
 * yes/no flags apart from numeric ones.
 */
namespace ZendeFen.Mikro.CariHesaplar
{
    using System;
    using System.Collections.Generic;
    using ZendeFen.Mikro.Enumler;

    /// <summary>Toplu cari bakiye çağrısının isteği: bakiye (0/1/2) + opsiyonel irsaliyeler.</summary>
    public sealed class CariBakiyeTopluIstegi
    {
        public List<string> CariKodlari { get; set; } = new List<string>();
        public bool OzetTablodanOku { get; set; }
        public bool IrsaliyelerIstensin { get; set; } = true;

        public const int ParcaBoyutu = 100;

        /// <summary>
        /// Drops null, blank and repeated codes and keeps the order in which each code first
        /// appears. It works in place and returns the same instance so calls can be chained.
        /// Matching is ordinal and nothing is trimmed, so "A", "a" and " A" all stay. Example: ["
        /// ", "A", "B", "A"] becomes ["A", "B"].
        /// </summary>
        public CariBakiyeTopluIstegi Normalize()
        {
            List<string> temiz = new List<string>();
            HashSet<string> goruldu = new HashSet<string>(StringComparer.Ordinal);
            foreach (string c in CariKodlari ?? new List<string>())
                if (!String.IsNullOrWhiteSpace(c) && goruldu.Add(c)) temiz.Add(c);
            CariKodlari = temiz;
            return this;
        }

        /// <summary>
        /// Wraps each code in single quotes, doubles any apostrophe inside it and separates items
        /// with commas, so O'N becomes 'O''N'. A null element becomes '' and an empty list gives an
        /// empty string.
        /// </summary>
        public string InListesi()
        {
            System.Text.StringBuilder dca = new System.Text.StringBuilder();
            bool ilk = true;
            foreach (string c in CariKodlari ?? new List<string>())
            {
                if (!ilk) dca.Append(',');
                ilk = false;
                dca.Append('\'');
                dca.Append((c ?? "").Replace("'", "''"));
                dca.Append('\'');
            }
            return dca.ToString();
        }

        /// <summary>
        /// The codes are joined with commas before escaping, so the separator itself is encoded.
        /// Example: ["A","B"] with ozet off and irsaliye on gives
        /// "kodlar=A%2CB&amp;ozet=0&amp;irsaliye=1".
        /// </summary>
        public string SorguDizesi()
        {
            return "kodlar=" + Uri.EscapeDataString(String.Join(",", CariKodlari ?? new List<string>()))
                 + "&ozet=" + (OzetTablodanOku ? "1" : "0")
                 + "&irsaliye=" + (IrsaliyelerIstensin ? "1" : "0");
        }

        /// <summary>
        /// `oku` returns the value for a key, or null when the key is absent. Only "1" turns on
        /// ozet. irsaliye stays on unless it is exactly "0", so a missing key keeps the default of
        /// true. An empty kodlar gives an empty list, and the result is normalized.
        /// </summary>
        public static CariBakiyeTopluIstegi Coz(Func<string, string> oku)
        {
            string kodlar = oku("kodlar") ?? "";
            return new CariBakiyeTopluIstegi
            {
                CariKodlari = kodlar.Length > 0 ? new List<string>(kodlar.Split(',')) : new List<string>(),
                OzetTablodanOku = (oku("ozet") == "1"),
                IrsaliyelerIstensin = (oku("irsaliye") ?? "1") != "0"
            }.Normalize();
        }
    }

    public sealed class CariBakiyeSatiri
    {
        public string CariKodu { get; set; } = "";
        public int GrupNo { get; set; }
        public double Bakiye { get; set; }
    }

    public sealed class CariIrsaliyeSatiri
    {
        public string CariKodu { get; set; } = "";
        public int DovizCinsi { get; set; }
        public double Tutar { get; set; }
    }

    /// <summary>Toplu bakiye + irsaliye sonucu.</summary>
    public sealed class CariBakiyeTopluSonucu
    {
        public List<CariBakiyeSatiri> Bakiyeler { get; set; } = new List<CariBakiyeSatiri>();
        public List<CariIrsaliyeSatiri> Irsaliyeler { get; set; } = new List<CariIrsaliyeSatiri>();

        /// <summary>
        /// Builds a three-slot array per code, indexed by group number. Groups with no row stay 0.
        /// Example: rows (X,0,5) and (X,2,7) give X → [5, 0, 7].
        /// </summary>
        public Dictionary<string, double[]> BakiyeSozlugu()
        {
            Dictionary<string, double[]> dict = new Dictionary<string, double[]>(StringComparer.Ordinal);
            foreach (CariBakiyeSatiri b in Bakiyeler ?? new List<CariBakiyeSatiri>())
            {
                // Rows with no code or a group outside 0–2 are skipped. If the same code and group
                // appear twice, the later row overwrites the earlier one.
                if (String.IsNullOrEmpty(b?.CariKodu) || b.GrupNo < 0 || b.GrupNo > 2) continue;
                if (!dict.TryGetValue(b.CariKodu, out double[] dizi)) { dizi = new double[3]; dict[b.CariKodu] = dizi; }
                dizi[b.GrupNo] = b.Bakiye;
            }
            return dict;
        }

        public Dictionary<string, Dictionary<int, double>> IrsaliyeSozlugu()
        {
            Dictionary<string, Dictionary<int, double>> dict = new Dictionary<string, Dictionary<int, double>>(StringComparer.Ordinal);
            foreach (CariIrsaliyeSatiri s in Irsaliyeler ?? new List<CariIrsaliyeSatiri>())
            {
                if (String.IsNullOrEmpty(s?.CariKodu)) continue;
                if (!dict.TryGetValue(s.CariKodu, out Dictionary<int, double> doviz)) { doviz = new Dictionary<int, double>(); dict[s.CariKodu] = doviz; }
                // The value is overwritten, not added, so the last row for a code and currency
                // wins.
                doviz[s.DovizCinsi] = s.Tutar;
            }
            return dict;
        }

        /// <summary>
        /// Appends the other result's rows without removing duplicates, and the dictionaries above
        /// then keep the last value. This instance's own lists must not be null, or AddRange
        /// throws.
        /// </summary>
        public void Ekle(CariBakiyeTopluSonucu oteki)
        {
            if (oteki == null) return;
            if (oteki.Bakiyeler != null) Bakiyeler.AddRange(oteki.Bakiyeler);
            if (oteki.Irsaliyeler != null) Irsaliyeler.AddRange(oteki.Irsaliyeler);
        }
    }

    /// <summary>Bir cari için çağıranın bayrak listesi.</summary>
    public sealed class CariBayrakIstegi
    {
        public string CariKodu { get; set; } = "";
        public bool EFaturaCarisiIstensin { get; set; }
        public bool EIrsaliyeCarisiIstensin { get; set; }
        public bool HalKomisyonYuzdesiIstensin { get; set; }
        public bool PosOngorulenPesinatYuzdesiIstensin { get; set; }

        public CariBayrakIstegi() { }
        /// <summary>
        /// A null code becomes empty and a null params array is allowed. Repeating a flag is
        /// harmless.
        /// </summary>
        public CariBayrakIstegi(string cariKodu, params enum_CariBayragi[] istenenler)
        {
            CariKodu = cariKodu ?? "";
            if (istenenler != null) foreach (enum_CariBayragi b in istenenler) Iste(b);
        }

        /// <summary>
        /// Enum values not listed here return false.
        /// </summary>
        public bool Istensin(enum_CariBayragi bayrak) => bayrak switch
        {
            enum_CariBayragi.EFaturaCarisi => EFaturaCarisiIstensin,
            enum_CariBayragi.EIrsaliyeCarisi => EIrsaliyeCarisiIstensin,
            enum_CariBayragi.HalKomisyonYuzdesi => HalKomisyonYuzdesiIstensin,
            enum_CariBayragi.PosOngorulenPesinatYuzdesi => PosOngorulenPesinatYuzdesiIstensin,
            _ => false
        };

        /// <summary>
        /// Only ever sets a flag to true, and unlisted values are ignored. Clearing a flag has to
        /// go through its property.
        /// </summary>
        public void Iste(enum_CariBayragi bayrak)
        {
            switch (bayrak)
            {
                case enum_CariBayragi.EFaturaCarisi: EFaturaCarisiIstensin = true; break;
                case enum_CariBayragi.EIrsaliyeCarisi: EIrsaliyeCarisiIstensin = true; break;
                case enum_CariBayragi.HalKomisyonYuzdesi: HalKomisyonYuzdesiIstensin = true; break;
                case enum_CariBayragi.PosOngorulenPesinatYuzdesi: PosOngorulenPesinatYuzdesiIstensin = true; break;
            }
        }

        /// <summary>
        /// True when no flag has been requested.
        /// </summary>
        public bool Bos() => !EFaturaCarisiIstensin && !EIrsaliyeCarisiIstensin && !HalKomisyonYuzdesiIstensin && !PosOngorulenPesinatYuzdesiIstensin;
    }

    public sealed class CariBayraklari
    {
        public bool EFaturaCarisi { get; set; }
        public bool EIrsaliyeCarisi { get; set; }
        public double HalKomisyonYuzdesi { get; set; }
        public double PosOngorulenPesinatYuzdesi { get; set; }

        /// <summary>
        /// Numeric kinds give false here, and `Sayi` gives 0 for the yes/no kinds.
        /// </summary>
        public bool Bool(enum_CariBayragi bayrak) => bayrak switch
        {
            enum_CariBayragi.EFaturaCarisi => EFaturaCarisi,
            enum_CariBayragi.EIrsaliyeCarisi => EIrsaliyeCarisi,
            _ => false
        };

        public double Sayi(enum_CariBayragi bayrak) => bayrak switch
        {
            enum_CariBayragi.HalKomisyonYuzdesi => HalKomisyonYuzdesi,
            enum_CariBayragi.PosOngorulenPesinatYuzdesi => PosOngorulenPesinatYuzdesi,
            _ => 0d
        };

        /// <summary>
        /// A numeric kind is silently ignored here, just as `YazSayi` ignores the yes/no kinds.
        /// </summary>
        public void YazBool(enum_CariBayragi bayrak, bool deger)
        {
            switch (bayrak)
            {
                case enum_CariBayragi.EFaturaCarisi: EFaturaCarisi = deger; break;
                case enum_CariBayragi.EIrsaliyeCarisi: EIrsaliyeCarisi = deger; break;
            }
        }

        public void YazSayi(enum_CariBayragi bayrak, double deger)
        {
            switch (bayrak)
            {
                case enum_CariBayragi.HalKomisyonYuzdesi: HalKomisyonYuzdesi = deger; break;
                case enum_CariBayragi.PosOngorulenPesinatYuzdesi: PosOngorulenPesinatYuzdesi = deger; break;
            }
        }
    }
}
