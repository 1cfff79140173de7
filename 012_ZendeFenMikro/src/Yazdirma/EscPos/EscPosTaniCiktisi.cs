namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>Pieces of the printer diagnostic receipts.</summary>
    public static class EscPosTaniCiktisi
    {
        /// <summary>
        /// Square test image of <paramref name="boyut"/> dots: a 2-dot frame with a filled square of
        /// half the size in the middle, so a shifted or garbled image is easy to see.
        /// </summary>
        public static EscPosRasterGorsel GorselTestDeseni(int boyut)
        {
            if (boyut < 8) boyut = 8;
            int satirByte = (boyut + 7) / 8;
            byte[] veri = new byte[satirByte * boyut];
            int icBas = boyut / 4, icSon = boyut - boyut / 4;
            for (int y = 0; y < boyut; y++)
            {
                for (int x = 0; x < boyut; x++)
                {
                    bool cerceve = x < 2 || y < 2 || x >= boyut - 2 || y >= boyut - 2;
                    bool kare = x >= icBas && x < icSon && y >= icBas && y < icSon;
                    if (cerceve || kare)
                        veri[y * satirByte + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            }
            return new EscPosRasterGorsel(boyut, boyut, veri);
        }
    }
}
