/*
 * Adds colour/size movements and serial numbers to each inter-warehouse order line, both starting
 * as empty lists rather than null.
 */
using System.Collections.Generic;
using ZendeFen.Mikro.BedenHareketleri;
using ZendeFen.Mikro.Stoklar.StokSerino;

namespace ZendeFen.Mikro.DepolarArasiSiparisler;

public partial class DEPOLAR_ARASI_SIPARISLER
{
    public List<BEDEN_HAREKETLERI> renk_beden_hareketleri { get; set; } = new();

    public List<STOK_SERINO_TANIMLARI> stok_serinolari { get; set; } = new();
}
