/*
 * Builds the shown number of a received quote. It is "" for null or non-quote documents and the
 * trimmed quote code until the document is transferred with a positive sequence, after which it
 * becomes code-sequence, as in "TK01" and 7 giving "TK01-7".
 */
using System.Globalization;
using ZendeFen.Mikro.Evraklar;

namespace ZendeFen.Mikro.Teklif
{
    public static class AlinanTeklifGirisiGosterimi
    {
        public static string EvrakNo(Evrak evrak, enum_EvrakAktarimDurumu aktarimDurumu)
        {
            if (evrak == null || !evrak.AlinanTeklifMi)
            {
                return "";
            }

            var evrakNo = (evrak.AlinanTeklifKodu ?? "").Trim();

            if (aktarimDurumu != enum_EvrakAktarimDurumu.Aktarildi || evrak.EvrakNoSira <= 0)
            {
                return evrakNo;
            }

            return evrakNo + "-" + evrak.EvrakNoSira.ToString(CultureInfo.InvariantCulture);
        }
    }
}
