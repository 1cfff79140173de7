using System.Collections.Generic;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen;

/// <summary>
/// Konsinye evraklarının KONSINYE_HAREKETLERI kimliği: hareket tipi, cinsi, normal/iade, evrak
/// tipi, seri kartı olayı. Yönler <see cref="Evrak"/>'ın stok hareketi kimliğiyle aynıdır.
/// </summary>
public static partial class KonsinyeEvrakKimligi
{
    /// <summary>KONSINYE_HAREKETLERI'nin dosya numarası (kon_fileid); açıklama satırları bu dosyaya bağlanır.</summary>
    public const int AciklamaDosyaNo = 46;

    /// <summary>Seri kartının hangi tarafının dolacağı; MalFisi'nde kart yazılmaz, yalnız cihaz hareketi.</summary>
    public enum SeriKartiOlayi
    {
        MalFisi,
        Alis,
        Stis,
    }

    public readonly struct Kimlik
    {
        public enum_sth_tip Tip { get; }
        public enum_sth_cins Cins { get; }
        public enum_sth_normal_iade NormalIade { get; }
        public enum_sth_evraktip EvrakTip { get; }
        public SeriKartiOlayi SeriOlayi { get; }
        public bool DepoFisiMi { get; }

        /// <summary>Mikro menü numarası; evrak bu programdan yazıldığı için 0.</summary>
        public int MenuNo { get; }

        internal Kimlik(enum_sth_tip tip, enum_sth_normal_iade normalIade, enum_sth_evraktip evrakTip,
            SeriKartiOlayi seriOlayi, bool depoFisiMi)
        {
            Tip = tip; Cins = enum_sth_cins.Konsinye; NormalIade = normalIade; EvrakTip = evrakTip;
            SeriOlayi = seriOlayi; DepoFisiMi = depoFisiMi; MenuNo = 0;
        }
    }

    private static readonly Dictionary<enum_GenelEvrakTipleri, Kimlik> Tablo = new()
    {
        [enum_GenelEvrakTipleri.KonsinyeIrsaliyesi] = new Kimlik(enum_sth_tip.Cikis, enum_sth_normal_iade.Normal,
            enum_sth_evraktip.CikisIrsaliyesi, SeriKartiOlayi.Stis, false),
        [enum_GenelEvrakTipleri.KonsinyedenIadeIrsaliyesi] = new Kimlik(enum_sth_tip.Giris, enum_sth_normal_iade.Iade,
            enum_sth_evraktip.GirisIrsaliyesi, SeriKartiOlayi.MalFisi, false),
        [enum_GenelEvrakTipleri.KonsinyeAlisIrsaliyesi] = new Kimlik(enum_sth_tip.Giris, enum_sth_normal_iade.Normal,
            enum_sth_evraktip.GirisIrsaliyesi, SeriKartiOlayi.Alis, false),
        [enum_GenelEvrakTipleri.KonsinyeIadeCikisIrsaliyesi] = new Kimlik(enum_sth_tip.Cikis, enum_sth_normal_iade.Iade,
            enum_sth_evraktip.CikisIrsaliyesi, SeriKartiOlayi.MalFisi, false),
        [enum_GenelEvrakTipleri.KonsinyeSayimGirisiDepoFisi] = new Kimlik(enum_sth_tip.Giris, enum_sth_normal_iade.Normal,
            enum_sth_evraktip.DepoGirisFisi, SeriKartiOlayi.MalFisi, true),
        [enum_GenelEvrakTipleri.KonsinyeSayimCikisiDepoFisi] = new Kimlik(enum_sth_tip.Cikis, enum_sth_normal_iade.Normal,
            enum_sth_evraktip.DepoCikisFisi, SeriKartiOlayi.MalFisi, true),
    };

    /// <summary>Konsinye olmayan tiplerde false.</summary>
    public static bool TryGet(enum_GenelEvrakTipleri evrakTipi, out Kimlik kimlik) => Tablo.TryGetValue(evrakTipi, out kimlik);

    /// <summary>Açıklama satırının dosya/hareket tipi/evrak tipi üçlüsü; konsinye olmayan tiplerde sıfırlar ve false.</summary>
    public static bool TryGetAciklamaAnahtari(enum_GenelEvrakTipleri evrakTipi, out int dosyaNo, out int hareketTip, out int evrakTip)
    {
        if (!Tablo.TryGetValue(evrakTipi, out Kimlik k))
        {
            dosyaNo = 0; hareketTip = 0; evrakTip = 0;
            return false;
        }
        dosyaNo = AciklamaDosyaNo;
        hareketTip = (int)k.Tip;
        evrakTip = (int)k.EvrakTip;
        return true;
    }
}
