/*
 * Maps each production document type to a fixed `Kimlik` record holding the stock-movement tip,
 * cins, normal/iade and evrak-tip values, plus two flags: rows carry their own direction, and the
 * supplier account code is kept. The static `Tablo` dictionary is the one source that `TryGet`,
 * `StokHareketiUretir`, `BirlesikMi`, `FasonMu` and `TryGetAciklamaAnahtari` read.
 * `UretimEvrakiMi` instead tests the numeric range 41–51. A type inside that range but missing
 * from the table therefore counts as a production document that produces no stock movement, and as
 * `carisiz`.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Evraklar
{
    /// <summary>
    /// Üretim evraklarının tamamını — standart olanları da dahil — evrak tipine göre
    /// tek yerden çözen tablo.
    /// </summary>
    public static class UretimEvrakKimligi
    {
        /// <summary>
        /// Immutable value record for one table entry. Its constructor is internal, so entries are
        /// built only inside this assembly, in practice by `Tablo`.
        /// </summary>
        public readonly struct Kimlik
        {
            public enum_sth_tip Tip { get; }
            public enum_sth_cins Cins { get; }
            public enum_sth_normal_iade NormalIade { get; }
            public enum_sth_evraktip EvrakTip { get; }

            /// <summary>
            /// Satır yönü satırda taşınır (birleşik hareket fişleri).
            /// </summary>
            public bool YonSatirBazinda { get; }

            /// <summary>
            /// Fason evraklarında cari kodu satırda korunur; diğer üretim evraklarında boşaltılır.
            /// </summary>
            public bool FasoncuVar { get; }

            internal Kimlik(enum_sth_tip tip, enum_sth_cins cins,
                            enum_sth_normal_iade normalIade, enum_sth_evraktip evrakTip,
                            bool yonSatirBazinda, bool fasoncuVar)
            {
                Tip = tip; Cins = cins; NormalIade = normalIade; EvrakTip = evrakTip;
                YonSatirBazinda = yonSatirBazinda; FasoncuVar = fasoncuVar;
            }
        }

        /// <summary>
        /// Returned as `dosyaNo` by `TryGetAciklamaAnahtari` for every type found in the table; it
        /// does not depend on the document type.
        /// </summary>
        public const int AciklamaDosyaNo = 16;

        /// <summary>
        /// Mamul satırlarını taşıyan evraklarda TRUE, sarf satırlarını taşıyanlarda FALSE;
        /// diğer evraklarda null.
        /// </summary>
        public static bool? KarsilamaMamulSatirlariMi(enum_GenelEvrakTipleri evraktipi)
        {
            // Sorts the eight single-direction documents into mamul (true) and sarf (false) rows.
            // `UretimHareketFisi`, `FasonHareketFisi` and every other type reach `default` and get
            // null, because their rows carry their own direction.
            switch (evraktipi)
            {
                case enum_GenelEvrakTipleri.UrunGirisFisi:
                case enum_GenelEvrakTipleri.UretimeIadeCikisFisi:
                case enum_GenelEvrakTipleri.FasondanGirisFisi:
                case enum_GenelEvrakTipleri.FasonaIadeCikisFisi:
                    return true;

                case enum_GenelEvrakTipleri.UretimeCikisFisi:
                case enum_GenelEvrakTipleri.UretimdenIadeGirisFisi:
                case enum_GenelEvrakTipleri.FasonaCikisFisi:
                case enum_GenelEvrakTipleri.FasondanIadeGirisFisi:
                    return false;

                default:
                    return null;
            }
        }

        /// <summary>
        /// For a type not in `Tablo`, returns false and `kimlik` is the default struct, with every
        /// enum at its zero value and both flags false.
        /// </summary>
        public static bool TryGet(enum_GenelEvrakTipleri evraktipi, out Kimlik kimlik)
            => Tablo.TryGetValue(evraktipi, out kimlik);

        /// <summary>
        /// ÜRETİM evrakı MI — stok hareketi ÜRETEN olması BAŞKA SORU (bkz. StokHareketiUretir).
        /// </summary>
        public static bool UretimEvrakiMi(enum_GenelEvrakTipleri evraktipi)
            => (int)evraktipi >= 41 && (int)evraktipi <= 51;

        /// <summary>
        /// True for an in-range type whose table entry has `FasoncuVar` false, and also for an
        /// in-range type with no entry, since `FasonMu` then returns false.
        /// </summary>
        public static bool CarisizMi(enum_GenelEvrakTipleri evraktipi)
            => UretimEvrakiMi(evraktipi) && !FasonMu(evraktipi);

        /// <summary>
        /// Membership in `Tablo` alone decides this, so adding an entry makes a type produce stock
        /// movement.
        /// </summary>
        public static bool StokHareketiUretir(enum_GenelEvrakTipleri evraktipi)
            => Tablo.ContainsKey(evraktipi);

        /// <summary>
        /// Only the two `HareketFisi` entries have `YonSatirBazinda` set, so only they return true.
        /// </summary>
        public static bool BirlesikMi(enum_GenelEvrakTipleri evraktipi)
            => Tablo.TryGetValue(evraktipi, out Kimlik k) && k.YonSatirBazinda;

        /// <summary>
        /// True only for the five fason entries; a type missing from the table is never fason.
        /// </summary>
        public static bool FasonMu(enum_GenelEvrakTipleri evraktipi)
            => Tablo.TryGetValue(evraktipi, out Kimlik k) && k.FasoncuVar;

        /// <summary>
        /// Ten entries. The two combined documents store `Giris` as their `Tip`, but their rows set
        /// their own direction, so that `Tip` matters only where the entry itself is read, for
        /// example as `hareketTip` in `TryGetAciklamaAnahtari`.
        /// </summary>
        static readonly Dictionary<enum_GenelEvrakTipleri, Kimlik> Tablo
            = new Dictionary<enum_GenelEvrakTipleri, Kimlik>
        {
            // ── DÜZ dört evrak ──
            [enum_GenelEvrakTipleri.UretimeCikisFisi] = new Kimlik(
                enum_sth_tip.Cikis, enum_sth_cins.Uretim, enum_sth_normal_iade.Normal, enum_sth_evraktip.DepoCikisFisi,
                false, false),
            [enum_GenelEvrakTipleri.UrunGirisFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Uretim, enum_sth_normal_iade.Normal, enum_sth_evraktip.DepoGirisFisi,
                false, false),
            [enum_GenelEvrakTipleri.UretimdenIadeGirisFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Uretim, enum_sth_normal_iade.Iade, enum_sth_evraktip.DepoGirisFisi,
                false, false),
            [enum_GenelEvrakTipleri.UretimeIadeCikisFisi] = new Kimlik(
                enum_sth_tip.Cikis, enum_sth_cins.Uretim, enum_sth_normal_iade.Iade, enum_sth_evraktip.DepoCikisFisi,
                false, false),

            // ── BİRLEŞİK hareket fişi: SATIR BAŞINA YÖN ──
            [enum_GenelEvrakTipleri.UretimHareketFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Uretim, enum_sth_normal_iade.Normal, enum_sth_evraktip.UretimFisi,
                true, false),

            // ── Fason dört + birleşik fason ──
            [enum_GenelEvrakTipleri.FasonaCikisFisi] = new Kimlik(
                enum_sth_tip.Cikis, enum_sth_cins.Fason, enum_sth_normal_iade.Normal, enum_sth_evraktip.DepoCikisFisi,
                false, true),
            [enum_GenelEvrakTipleri.FasondanGirisFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Fason, enum_sth_normal_iade.Normal, enum_sth_evraktip.DepoGirisFisi,
                false, true),
            [enum_GenelEvrakTipleri.FasondanIadeGirisFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Fason, enum_sth_normal_iade.Iade, enum_sth_evraktip.DepoGirisFisi,
                false, true),
            [enum_GenelEvrakTipleri.FasonaIadeCikisFisi] = new Kimlik(
                enum_sth_tip.Cikis, enum_sth_cins.Fason, enum_sth_normal_iade.Iade, enum_sth_evraktip.DepoCikisFisi,
                false, true),
            [enum_GenelEvrakTipleri.FasonHareketFisi] = new Kimlik(
                enum_sth_tip.Giris, enum_sth_cins.Fason, enum_sth_normal_iade.Normal, enum_sth_evraktip.FasonGirisCikisFisi,
                true, true),
        };

        /// <summary>Tüm üretim evrak kayıtları (test/denetim için okunur görünüm).</summary>
        public static IReadOnlyDictionary<enum_GenelEvrakTipleri, Kimlik> Tumu => Tablo;

        /// <summary>
        /// Özel alan satırının dosya/tip/evrak tip üçlüsü.
        /// </summary>
        public static bool TryGetAciklamaAnahtari(enum_GenelEvrakTipleri evraktipi, out int dosyaNo, out int hareketTip, out int evrakTip)
        {
            // A type not in the table gets zero for all three outputs and false, so callers must
            // check the return value before using the key.
            if (!Tablo.TryGetValue(evraktipi, out Kimlik k))
            {
                dosyaNo = 0; hareketTip = 0; evrakTip = 0;
                return false;
            }
            dosyaNo = AciklamaDosyaNo;
            // Example: `FasonaCikisFisi` yields `dosyaNo` 16, `hareketTip` =
            // `(int)enum_sth_tip.Cikis` and `evrakTip` = `(int)enum_sth_evraktip.DepoCikisFisi`.
            hareketTip = (int)k.Tip;
            evrakTip = (int)k.EvrakTip;
            return true;
        }
    }
}
