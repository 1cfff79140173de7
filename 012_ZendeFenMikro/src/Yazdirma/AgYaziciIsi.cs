namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>
    /// Ağ yazıcısına gönderilen tek bir iş: bekleme süreleri ve sırayla yazılacak
    /// ham veri parçaları.
    /// </summary>
    public sealed class AgYaziciIsi
    {
        /// <summary>Bekleme süresi (ms).</summary>
        public int BeklemeMs { get; set; }

        /// <summary>İş başlamadan önceki bekleme. Varsayılan -1.</summary>
        public int BeklemeIlk { get; set; } = -1;

        /// <summary>İş bittikten sonraki bekleme. Varsayılan -2.</summary>
        public int BeklemeSon { get; set; } = -2;

        /// <summary>Yazıcıya yazılacak ham byte parçaları, sırayla.</summary>
        public System.Collections.Generic.List<byte[]> Parcalar { get; } = new();

        /// <summary>İşteki satır sayısı.</summary>
        public int SatirSayisi { get; set; }

        /// <summary>
        /// The total is recomputed on every read by summing the parts; for example, parts of 10 and
        /// 25 bytes give 35.
        /// </summary>
        public int ToplamBayt => System.Linq.Enumerable.Sum(Parcalar, p => p.Length);
    }
}
