namespace ZendeFen.Mikro.Yazdirma
{
    /// <summary>Evrakın yazdırılmasını engelleyen durum; <see cref="Yok"/> ise yazdırılabilir.</summary>
    public enum EvrakYazdirmaEngeli
    {
        Yok = 0,
        /// <summary>Evrak tipi yalnız aktarılmış evrakların yazdırılmasına izin veriyor, evrak aktarılmamış.</summary>
        SadeceAktarilan = 1,
        /// <summary>E-fatura carisine fatura kesilemiyor (EFaturaCarilerineFaturaKesilemez).</summary>
        EFatura = 2,
    }
}
