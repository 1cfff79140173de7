/*
 * Computes KalanKredi as GetToplamTeminat minus the percentage-weighted balance,
 * FaturalasmamisIrsaliyeTutari and KarsilanmamisSiparisTutari, and optionally minus the two
 * weighted CekRiski amounts.
 */
using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.CariHesaplar
{
    public static class CariRiskOzeti
    {
        public static CariRiskOzetiSonucu Hesapla(Parametreler p, CariRiskBilgileri risk,
            double bakiye, bool bakiyeOkunabildi)
        {
            // Without parameters, risk data or a successfully read balance, returns a default
            // result with Hesaplandi false and every amount zero.
            if (p == null || risk == null || !bakiyeOkunabildi)
                return new CariRiskOzetiSonucu();

            double tanimliKredi = risk.Teminatlar.GetToplamTeminat();
            double riskBakiye = Yuzde(bakiye, p, "risk_hesabi_bakiye_yuzdesi");
            double riskIrsaliye = Yuzde(risk.FaturalasmamisIrsaliyeTutari, p, "risk_hesabi_irsaliye_yuzdesi");
            double riskSiparis = Yuzde(risk.KarsilanmamisSiparisTutari, p, "risk_hesabi_siparis_yuzdesi");
            double riskKendiCeki = Yuzde(risk.CekRiskiKendisi, p, "risk_hesabi_kendi_ceki_yuzdesi");
            double riskMusteriCeki = Yuzde(risk.CekRiskiMusterisi, p, "risk_hesabi_musteri_ceki_yuzdesi");
            bool cekDahil = Bayrak(p, "KalanKrediHesabiCekRiskiDahil");

            // Example: teminat 20000, balance 10000 at 50% gives 5000, and weighted irsaliye 2000
            // and siparis 1000 leave 12000. With KalanKrediHesabiCekRiskiDahil on and 3000 of
            // weighted cek risk, 9000 remains. A negative balance raises the result. The cek risks
            // are reported even when not deducted.
            double kalan = tanimliKredi - riskBakiye - riskIrsaliye - riskSiparis;
            if (cekDahil)
                kalan = kalan - riskKendiCeki - riskMusteriCeki;

            return new CariRiskOzetiSonucu
            {
                Hesaplandi = true,
                TanimliKredi = tanimliKredi,
                RiskBakiye = riskBakiye,
                RiskIrsaliye = riskIrsaliye,
                RiskSiparis = riskSiparis,
                RiskKendiCeki = riskKendiCeki,
                RiskMusteriCeki = riskMusteriCeki,
                CekRiskiDahil = cekDahil,
                KalanKredi = kalan
            };
        }

        /// <summary>
        /// Returns tutar / 100 * percentage, so 10000 at 50 gives 5000; a missing parameter means 0
        /// and the amount adds no risk.
        /// </summary>
        static double Yuzde(double tutar, Parametreler p, string parametreAdi) =>
            tutar / 100d * (p._GetParametre(parametreAdi)?._GetDouble ?? 0);

        /// <summary>
        /// A missing parameter counts as false.
        /// </summary>
        static bool Bayrak(Parametreler p, string ad)
        {
            var x = p._GetParametre(ad);
            return x != null && x._GetBoolean;
        }
    }

    public sealed class CariRiskOzetiSonucu
    {
        public bool Hesaplandi { get; init; }
        public double TanimliKredi { get; init; }
        public double RiskBakiye { get; init; }
        public double RiskIrsaliye { get; init; }
        public double RiskSiparis { get; init; }
        public double RiskKendiCeki { get; init; }
        public double RiskMusteriCeki { get; init; }
        public double KalanKredi { get; init; }
        public bool CekRiskiDahil { get; init; }
    }
}
