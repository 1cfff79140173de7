using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZendeFen.Mikro.Barkodlar;
using ZendeFen.Mikro.Stoklar;
using ZendeFen.Mikro.Utility;
using ZendeFen.Mikro.Varyantlar;

namespace ZendeFen.Mikro.AppCore;

/// <summary>
/// Barkodun varyant slotları ile stok kartının varyant boyutları arasındaki uyum denetimi.
/// Yalnız okuma yapar: uyuşmayan slot var mı?
/// </summary>
public static class VaryantBarkodDogrulamasi
{
    /// <summary>Varyant boyut sayısı — slot döngüsü için.</summary>
    public const int BoyutSayisi = 5;

    /// <summary>Barkodun varyant slotlarındaki UId'ler stok kartının o slottaki boyutlarıyla uyuyor mu?
    /// Slot dolu ama stokta karşılık gelen boyut yoksa ya da boyutun kırılımlarında o UId yoksa uyuşmazlık
    /// sayılır. Boş slot uyuşmazlık değildir; kırılımlar okunamazsa o slot atlanır.</summary>
    public static async Task<IReadOnlyList<int>> UyusmayanSlotlarAsync(Stok stok, Barkod barkod, Func<string, Task<IReadOnlyList<VaryantKirilim>>> kirilimGetir)
    {
        var uyusmayan = new List<int>();
        // Missing input yields an empty list, the same as "all slots match".
        if (stok == null || barkod == null || kirilimGetir == null) return uyusmayan;
        // Slots are zero-based, 0 to 4, matching SlotUId.
        for (int slot = 0; slot < BoyutSayisi; slot++)
        {
            Guid uid = SlotUId(barkod, slot);
            if (uid == Guid.Empty) continue; // bu slot bu barkodda boş — uyumsuzluk değil
            string boyutKodu = stok.VaryantBoyutKodu(slot) ?? "";
            // A value in a slot for which the item has no dimension always counts as a mismatch.
            if (boyutKodu.Length == 0) { uyusmayan.Add(slot); continue; } // stok bu hücreyi boş bırakmış; barkod bir değer taşıyor
            IReadOnlyList<VaryantKirilim>? kirilimlar;
            // A failed read is logged and the slot skipped, so it is not reported as a mismatch.
            try { kirilimlar = await kirilimGetir(boyutKodu).ConfigureAwait(false); }
            catch (Exception ex) { SenkronTelemetri.Hata("varyant_slot_dogrulama_okunamadi", ex, boyutKodu, null); continue; }
            // Boyut tablosu boş ya da yüklenemedi — kesin bir uyuşmazlık kanıtlanamaz.
            if (kirilimlar == null || kirilimlar.Count == 0) continue;
            bool eslesen = false;
            // Null entries are ignored; a single matching link id is enough.
            for (int i = 0; i < kirilimlar.Count; i++) { if (kirilimlar[i] != null && kirilimlar[i].VBag_Guid == uid) { eslesen = true; break; } }
            if (!eslesen) uyusmayan.Add(slot);
        }
        return uyusmayan;
    }

    /// <summary>Barkodun <paramref name="slot"/> numaralı varyant bağlantı UId'si; barkod yoksa ya da slot
    /// aralık dışındaysa boş.</summary>
    public static Guid SlotUId(Barkod barkod, int slot) => barkod is null ? Guid.Empty : slot switch
    {
        0 => barkod.bar_VarBaglantiUId1,
        1 => barkod.bar_VarBaglantiUId2,
        2 => barkod.bar_VarBaglantiUId3,
        3 => barkod.bar_VarBaglantiUId4,
        4 => barkod.bar_VarBaglantiUId5,
        _ => Guid.Empty
    };
}
