/*
 * Carries the amounts CariRiskOzeti.Hesapla weighs; Teminatlar starts as a new instance, so a
 * fresh object has an empty one.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.CariHesaplar
{
    public sealed class CariRiskBilgileri
    {
        public CariHesaplar.CariTeminatBilgileri.CariTeminatlari Teminatlar { get; set; }
            = new CariHesaplar.CariTeminatBilgileri.CariTeminatlari();
        public double CekRiskiKendisi { get; set; }
        public double CekRiskiMusterisi { get; set; }
        public double KarsilanmamisSiparisTutari { get; set; }
        public double FaturalasmamisIrsaliyeTutari { get; set; }
    }
}
