using ZendeFen.Mikro.Stoklar;

namespace ZendeFen.Mikro.AppCore
{
    /// <summary>
    /// <see cref="StokListelemeYolu.Port"/> alanına çevrimiçi stok listeleme adaptörünü bağlar.
    /// </summary>
    public static class StokListelemeYoluKaydi
    {
        /// <summary>
        /// Replaces any earlier port with a new online adapter, so the last call decides which port
        /// stock listing uses.
        /// </summary>
        public static void Baglan() => StokListelemeYolu.Port = new StokListelemeOnlineAdaptoru();
    }
}
