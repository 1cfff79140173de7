namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>Byte output of a document on a receipt printer.</summary>
    public static class EscPosEvrakCiktisi
    {
        /// <summary>
        /// Start/end commands given as hex text ("1B 40", "1B-40", "1B:40"); bad hex throws
        /// <see cref="System.ArgumentException"/>.
        /// </summary>
        public static byte[] HexKomutlariniCoz(string hex) => YazdirmaHexKomutlari.Coz(hex);
    }
}
