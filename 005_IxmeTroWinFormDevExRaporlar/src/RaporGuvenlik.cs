namespace IxmeTro.Win.Form.DevEx.Raporlar
{
    /// <summary>
    /// DevExpress rapor güvenlik ayarları.
    ///
    /// (a) <see cref="DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly"/> —
    ///     rapor layout'larında başvurulan tiplerin asemblyleri güvenilir olarak kaydedilir.
    ///
    /// (b) <see cref="DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance"/>
    ///     için rapor script çalıştırma kipi ayarlanır.
    /// </summary>
    public static class RaporGuvenlik
    {
        private static readonly object _kilit = new object();
        private static bool _ayarlandi;

        /// <summary>Ayarı bir kez uygular; başarısız olursa hatayı izlemeye yazar.</summary>
        public static void RaporGuvenliginiAyarla()
        {
            // Fast path without the lock; the flag is checked again under the lock so concurrent
            // first callers apply the settings only once.
            if (_ayarlandi) return;
            lock (_kilit)
            {
                if (_ayarlandi) return;
                try
                {
                    // Rapor layout'larının başvurduğu tiplerin asemblyleri
                    DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly(typeof(ZendeFen.Mikro.Evraklar.GenelEvrak).Assembly);
                    DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly(typeof(RaporGenelEvrak).Assembly);

                    // Uygulama giriş asemblysi
                    var entry = System.Reflection.Assembly.GetEntryAssembly();
                    // GetEntryAssembly can return null when hosted from unmanaged code;
                    // registration is then skipped.
                    if (entry != null)
                        DevExpress.Utils.DeserializationSettings.RegisterTrustedAssembly(entry);

                    // Replaces the process-wide script permission manager with one in Deny mode;
                    // this applies to every report loaded afterwards.
                    DevExpress.XtraReports.Security.ScriptPermissionManager.GlobalInstance
                        = new DevExpress.XtraReports.Security.ScriptPermissionManager(
                            DevExpress.XtraReports.Security.ExecutionMode.Deny);

                    // Set only after every step succeeds, so a failed attempt is retried on the
                    // next call.
                    _ayarlandi = true;
                }
                catch (System.Exception ex)
                {
                    // Failure is only traced, so callers continue and reports load with whatever
                    // settings were applied before the exception.
                    System.Diagnostics.Trace.TraceError("RaporGuvenlik: rapor güvenlik ayarı başarısız — " + ex);
                }
            }
        }
    }
}
