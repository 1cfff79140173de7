/*
 * Adds variant helpers to the movement row: a yes/no test, a copy of variant identity from another
 * row, and a unit price calculation. VaryantliMi and VaryantBilgileriniKopyala read and write the
 * same five link Guids. After a copy, the target answers VaryantliMi exactly as the source does.
 * VaryantBirimFiyatHesapla is a pure static division: 150 over 3 gives 50, and a quantity of 0
 * returns 0 instead of an infinity or NaN.
 */
using System;

namespace ZendeFen.Mikro.BedenHareketleri;

public partial class BEDEN_HAREKETLERI
{
    /// <summary>Beş varyant bağlantısından biri doluysa satır varyantlıdır; isimler tek başına sayılmaz.</summary>
    public bool VaryantliMi()
        => BdnHar_VarBaglantiUId1 != Guid.Empty || BdnHar_VarBaglantiUId2 != Guid.Empty || BdnHar_VarBaglantiUId3 != Guid.Empty
           || BdnHar_VarBaglantiUId4 != Guid.Empty || BdnHar_VarBaglantiUId5 != Guid.Empty;

    /// <summary>Varyant bağlantılarını, satır numarasını ve kırılım isimlerini kaynaktan kopyalar.</summary>
    public void VaryantBilgileriniKopyala(BEDEN_HAREKETLERI kaynak)
    {
        // A null source leaves the target untouched instead of throwing, so callers may pass an
        // optional row.
        if (kaynak == null) return;
        BdnHar_VarBaglantiUId1 = kaynak.BdnHar_VarBaglantiUId1;
        BdnHar_VarBaglantiUId2 = kaynak.BdnHar_VarBaglantiUId2;
        BdnHar_VarBaglantiUId3 = kaynak.BdnHar_VarBaglantiUId3;
        BdnHar_VarBaglantiUId4 = kaynak.BdnHar_VarBaglantiUId4;
        BdnHar_VarBaglantiUId5 = kaynak.BdnHar_VarBaglantiUId5;
        // Only the variant identity is copied: links, row number and names. Quantities, prices,
        // amounts and the row's own Guids stay as they were on the target.
        BdnHar_VarSatirNo = kaynak.BdnHar_VarSatirNo;
        varyant_kirilim_isim1 = kaynak.varyant_kirilim_isim1;
        varyant_kirilim_isim2 = kaynak.varyant_kirilim_isim2;
        varyant_kirilim_isim3 = kaynak.varyant_kirilim_isim3;
        varyant_kirilim_isim4 = kaynak.varyant_kirilim_isim4;
        varyant_kirilim_isim5 = kaynak.varyant_kirilim_isim5;
    }

    /// <summary>Satır tutarının miktara bölümü; miktar 0 ise 0.</summary>
    public static double VaryantBirimFiyatHesapla(double satirTutar, double satirMiktar)
        => satirMiktar == 0 ? 0 : satirTutar / satirMiktar;
}
