/*
 * Holds one barcode definition row as plain settable properties, with every string column starting
 * as empty so a new instance never carries null text. VaryantliMi treats the barcode as
 * variant-bound when any of the five link Guids differs from Guid.Empty. The five break-down names
 * play no part in that test, so a row with names but all-empty links counts as not variant-bound.
 */
namespace ZendeFen.Mikro.Barkodlar;

/// <summary>Barkod tanımı (Mikro BARKOD_TANIMLARI satırı), varyant bağlantı kimlikleri ve kırılım adlarıyla.</summary>
public class Barkod
{
    public string bar_kodu { get; set; } = "";
    public string bar_stokkodu { get; set; } = "";
    public string bar_partikodu { get; set; } = "";
    public int bar_lotno { get; set; }
    public string bar_serino_veya_bagkodu { get; set; } = "";
    public byte bar_barkodtipi { get; set; }
    public byte bar_icerigi { get; set; }
    public byte bar_birimpntr { get; set; }
    public bool bar_master { get; set; }
    public byte bar_bedenpntr { get; set; }
    public byte bar_renkpntr { get; set; }
    public byte bar_baglantitipi { get; set; }
    public string bar_asortitanimkodu { get; set; } = "";
    /// <summary>
    /// Guid.Empty in a link slot means no link. Any one non-empty slot, for example only slot 4, is
    /// enough for VaryantliMi to return true.
    /// </summary>
    public Guid bar_VarBaglantiUId1 { get; set; }
    public Guid bar_VarBaglantiUId2 { get; set; }
    public Guid bar_VarBaglantiUId3 { get; set; }
    public Guid bar_VarBaglantiUId4 { get; set; }
    public Guid bar_VarBaglantiUId5 { get; set; }
    /// <summary>
    /// Name slot n pairs with link slot n by number only. Nothing here keeps the two in step.
    /// </summary>
    public string bar_varyant_kirilim_isim1 { get; set; } = "";
    public string bar_varyant_kirilim_isim2 { get; set; } = "";
    public string bar_varyant_kirilim_isim3 { get; set; } = "";
    public string bar_varyant_kirilim_isim4 { get; set; } = "";
    public string bar_varyant_kirilim_isim5 { get; set; } = "";

    /// <summary>Barkod en az bir varyant kırılımına bağlıysa true.</summary>
    public bool VaryantliMi()
        => bar_VarBaglantiUId1 != Guid.Empty || bar_VarBaglantiUId2 != Guid.Empty || bar_VarBaglantiUId3 != Guid.Empty
        || bar_VarBaglantiUId4 != Guid.Empty || bar_VarBaglantiUId5 != Guid.Empty;
}
