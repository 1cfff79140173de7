namespace ZendeFen.Mikro.Promosyon
{
    /// <summary>
    /// Promosyon sartini nasil gerceklestirecegimizi ifade eder
    /// </summary>
    public enum enum_promosyon_sart_tipi
    {
        /// <summary>
        /// <para>promosyonda olusturulacak tum sartlar bitr satirda gerceklestirilirse aksiyon gerceklesir.</para>
        /// <para>Ornegin urun 1 e urun 2 ve miktar 5 olarak sart tanimi yapilirsa bu sartlarin birebir ayni musteri tarafindan ayni sipariste yapilmasi gerekmektedir. Farkli bir siparis olamaz.</para>
        /// </summary>
        butunsartlarkarsilanmali, sadeceteksartyeterli
    }
}
