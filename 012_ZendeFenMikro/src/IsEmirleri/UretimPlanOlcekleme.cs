using System.Collections.Generic;

namespace ZendeFen.Mikro.IsEmirleri
{
    /// <summary>
    /// İş emri planını girilen üretim miktarına ölçekler: her satırın miktarı, satırın ait olduğu
    /// üretim miktarına (upl_uret_miktar) oranlanır. Ör. 100 adetlik plan satırında 20 kg, 50 adet
    /// üretimde 10 kg olur. Üretim miktarı ya da satırın üretim miktarı sıfırsa satır olduğu gibi kalır.
    /// </summary>
    public static class UretimPlanOlcekleme
    {
        public static IReadOnlyList<IsEmriPlanSatiri> Olcekle(IReadOnlyList<IsEmriPlanSatiri> satirlar, double uretimMiktari)
        {
            var sonuc = new List<IsEmriPlanSatiri>();
            if (satirlar == null) return sonuc;
            foreach (var s in satirlar)
            {
                if (s == null) continue;
                // Copies, so the plan as read stays unchanged.
                var kopya = new IsEmriPlanSatiri
                {
                    upl_isemri = s.upl_isemri, upl_satirno = s.upl_satirno, upl_uretim_tuket = s.upl_uretim_tuket,
                    upl_kodu = s.upl_kodu, upl_miktar = s.upl_miktar, upl_sarfmiktari = s.upl_sarfmiktari,
                    upl_depno = s.upl_depno, upl_urstokkod = s.upl_urstokkod, upl_uret_miktar = s.upl_uret_miktar,
                    upl_fasoncukod = s.upl_fasoncukod, upl_aciklama = s.upl_aciklama, upl_parti_kod = s.upl_parti_kod,
                    upl_lotno = s.upl_lotno,
                };
                if (uretimMiktari > 0 && s.upl_uret_miktar > 0)
                {
                    double oran = uretimMiktari / s.upl_uret_miktar;
                    kopya.upl_miktar = s.upl_miktar * oran;
                    kopya.upl_uret_miktar = uretimMiktari;
                }
                sonuc.Add(kopya);
            }
            return sonuc;
        }
    }
}
