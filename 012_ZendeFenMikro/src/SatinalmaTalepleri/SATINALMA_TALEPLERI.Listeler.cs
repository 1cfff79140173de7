/*
 * Holds a row's BEDEN_HAREKETLERI list, which WriteToBinaryWriter and ReadFromBinaryReader never
 * carry.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;

namespace ZendeFen.Mikro.SatinalmaTalepleri;

public partial class SATINALMA_TALEPLERI
{
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new();
}
