using System.Text;

namespace ZendeFen.Mikro.Yazdirma.EscPos
{
    /// <summary>
    /// Helpers shared by the receipt-printer command builders: QR sizing and the ASCII fallback of
    /// Turkish letters.
    /// </summary>
    public sealed class EscPosKomutOlusturucu
    {
        /// <summary>Largest module size (dots) a QR code is printed with.</summary>
        public const int QrEnBuyukModul = 8;

        // Byte-mode capacity of QR versions 1..40 at error-correction level M.
        private static readonly int[] QrKapasiteM =
        {
            14, 26, 42, 62, 84, 106, 122, 152, 180, 213, 251, 287, 331, 362, 412, 450, 504, 560, 624, 666,
            711, 779, 857, 911, 997, 1059, 1125, 1190, 1264, 1370, 1452, 1538, 1628, 1722, 1809, 1911, 1989, 2099, 2213, 2331,
        };

        /// <summary>
        /// Modules per side of the smallest QR version (level M, byte mode) that holds
        /// <paramref name="baytSayisi"/> bytes: 17 + 4 × version. More than 2331 bytes gives version 40.
        /// </summary>
        public static int QrModulSayisi(int baytSayisi)
        {
            int surum = QrKapasiteM.Length;
            for (int i = 0; i < QrKapasiteM.Length; i++)
            {
                if (baytSayisi <= QrKapasiteM[i])
                {
                    surum = i + 1;
                    break;
                }
            }
            return 17 + 4 * surum;
        }

        /// <summary>
        /// Module size in dots so the QR code fits the paper width, at most <see cref="QrEnBuyukModul"/>
        /// and at least 1.
        /// </summary>
        public static int QrModulBoyuSec(int baytSayisi, int kagitGenislikDot)
        {
            int modul = kagitGenislikDot / QrModulSayisi(baytSayisi);
            if (modul > QrEnBuyukModul) modul = QrEnBuyukModul;
            return modul < 1 ? 1 : modul;
        }

        /// <summary>Turkish letters become their plain ASCII look-alikes; any other non-ASCII character becomes '?'.</summary>
        public static string TurkceKarakterleriAsciiYap(string metin)
        {
            if (string.IsNullOrEmpty(metin)) return metin ?? "";
            var sb = new StringBuilder(metin.Length);
            foreach (char c in metin)
            {
                switch (c)
                {
                    case 'ç': sb.Append('c'); break;
                    case 'Ç': sb.Append('C'); break;
                    case 'ğ': sb.Append('g'); break;
                    case 'Ğ': sb.Append('G'); break;
                    case 'ı': sb.Append('i'); break;
                    case 'İ': sb.Append('I'); break;
                    case 'ö': sb.Append('o'); break;
                    case 'Ö': sb.Append('O'); break;
                    case 'ş': sb.Append('s'); break;
                    case 'Ş': sb.Append('S'); break;
                    case 'ü': sb.Append('u'); break;
                    case 'Ü': sb.Append('U'); break;
                    default: sb.Append(c < 128 ? c : '?'); break;
                }
            }
            return sb.ToString();
        }
    }
}
