using System;

namespace ZendeFen.Mikro.StokHareket;

public partial class STOK_HAREKETLERI
{
    /// <summary>Satırın karşıladığı şube (otomatik) siparişinin kimliği; yoksa boş.</summary>
    public Guid sth_subesip_uid { get; set; }
}
