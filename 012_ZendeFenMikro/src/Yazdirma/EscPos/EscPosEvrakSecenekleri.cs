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

        /// <summary>Yazıcının komut dili; ESC/POS dışındakiler Zebra CPCL'dir.</summary>
        public EscPosYaziciDili YaziciDili { get; set; } = EscPosYaziciDili.EscPos;

        /// <summary>ESC t numarası ya da <see cref="EscPosKodSayfasiSecenekleri"/> Otomatik / Gönderme.</summary>
        public int KodSayfasiNo { get; set; } = EscPosKodSayfasiSecenekleri.Otomatik;

        /// <summary>ESC M numarası ya da <see cref="EscPosFontSecenekleri"/> Otomatik / Gönderme.</summary>
        public int FontNo { get; set; } = EscPosFontSecenekleri.Otomatik;

        /// <summary><see cref="EscPosGorselKomutuSecenekleri"/> değerlerinden biri.</summary>
        public int GorselKomutu { get; set; } = EscPosGorselKomutuSecenekleri.GsV0Seritli;

        /// <summary>Yazıcıya ilk gönderilen komutlar (hex metin); bozuk hex atlanır.</summary>
        public string BaslangicHexKomutlari { get; set; } = "";

        /// <summary>İş sonunda kağıt kesilir.</summary>
        public bool Kesme { get; set; } = true;

        public bool FirmaLogoBas { get; set; } = true;
        public bool FirmaLogoAltta { get; set; }

        /// <summary>E-belge logosu (e-belgede) basılır; yüklü GİB logosu yoksa gömülü logo kullanılır.</summary>
        public bool EBelgeLogoBas { get; set; } = true;
        public bool EBelgeLogoAltta { get; set; }

        public bool QrAltta { get; set; } = true;

        public EscPosEBelgeTipi EBelgeTipi { get; set; } = EscPosEBelgeTipi.Yok;

        /// <summary>E-arşiv çıktısının altına basılan ibare; boşsa basılmaz.</summary>
        public string EArsivIbaresi { get; set; } = "";
    }
}
