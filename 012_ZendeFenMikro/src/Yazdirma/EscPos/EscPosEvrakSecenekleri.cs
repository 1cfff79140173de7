namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// Options of a document printed on a receipt printer: paper width, text code page and the
    /// images and QR data printed with it.
    /// </summary>
    public class EscPosEvrakSecenekleri
    {
        /// <summary>Paper width in mm: 58, 80 or 112.</summary>
        public int KagitGenisligiMm { get; set; } = 80;

        /// <summary>Printable width in dots at 203 dpi: 58 mm → 384, 80 mm → 576, 112 mm → 832.</summary>
        public int GenislikDot
        {
            get
            {
                if (KagitGenisligiMm <= 58) return 384;
                if (KagitGenisligiMm <= 80) return 576;
                return 832;
            }
        }

        /// <summary>Code page; 857 is Turkish OEM.</summary>
        public int TextEncoder { get; set; } = 857;
        public string FirmaLogoBase64 { get; set; } = "";
        public string GibLogoBase64 { get; set; } = "";
        public string ImzaBase64 { get; set; } = "";
        public string QrVeri { get; set; } = "";
    }
}
