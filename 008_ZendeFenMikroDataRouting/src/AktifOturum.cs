using System;
using System.Threading;

namespace ZendeFen.Mikro.Data.Routing
{
    /// <summary>
    /// İstek başına geçirilen aktif oturum bağlamı.
    ///
    /// <para><b>NEDEN TS (AsyncLocal):</b> Web host'u çok kiracılıdır — AYNI API sürecinde A
    /// firmasının isteği ile B firmasının isteği eşzamanlı akar. Statik bir oturum alanı
    /// (desktop'taki gibi) kiracılar arasında sızar ve veri SIZDIRIR. AsyncLocal, her async akışın
    /// (istek) kendi kopyasını taşır: istek A <c>Ayarla(A)</c> der, bekleme noktasından sonra
    /// devam eden kod otomatik aynı akışta kalır (B'ninkiyle karışmaz).</para>
    /// </summary>
    public static class AktifOturum
    {
        /// <summary>
        /// Each async flow sees its own value; a child task started after Ayarla or Kur inherits
        /// the value at that moment, but changes made inside the child do not flow back to the
        /// caller.
        /// </summary>
        private static readonly AsyncLocal<IFirmaSession?> _gecerli = new AsyncLocal<IFirmaSession?>();

        /// <summary>Yürürlükteki oturum. Kurulmamışsa <c>null</c> döner.</summary>
        public static IFirmaSession? Gecerli => _gecerli.Value;

        /// <summary>Yürürlükte bir oturum kurulu mu.</summary>
        public static bool Bagli => _gecerli.Value != null;

        /// <summary>Oturumu geri alınmayacak şekilde kurar.</summary>
        public static void Ayarla(IFirmaSession? oturum) => _gecerli.Value = oturum;

        /// <summary>Web'de İSTEĞE ÖZGÜ oturum kurmak için — <c>using</c> bitince ÖNCEKİ oturuma dönülür
        /// (iç içe kurmaya karşı da doğru). Host'un her isteği <c>using var _ = AktifOturum.Kur(s);</c>
        /// ile sarması beklenir.</summary>
        public static IDisposable Kur(IFirmaSession oturum)
        {
            // A null here would make the scope indistinguishable from "no session", so it is
            // rejected up front; use Ayarla(null) to clear deliberately.
            ArgumentNullException.ThrowIfNull(oturum);
            // The previous value is captured before overwriting so nested Kur calls unwind in
            // reverse order, restoring the outer session rather than clearing to null.
            var onceki = _gecerli.Value;
            _gecerli.Value = oturum;
            return new GeriAlici(onceki);
        }

        /// <summary>
        /// Restores exactly the session that was current when Kur was called; disposing scopes out
        /// of order restores whatever each one captured, not the most recent outer scope.
        /// </summary>
        private sealed class GeriAlici : IDisposable
        {
            private readonly IFirmaSession? _onceki;
            private bool _atildi;

            public GeriAlici(IFirmaSession? onceki) => _onceki = onceki;

            public void Dispose()
            {
                // Dispose is idempotent: a second call must not overwrite a session that a later
                // Kur has set since the first dispose.
                if (_atildi) return;
                _atildi = true;
                _gecerli.Value = _onceki;
            }
        }
    }

    /// <summary>
    /// Her erişimde <b>yürürlükteki oturuma (<see cref="AktifOturum.Gecerli"/>) DELEGE eden</b>
    /// <see cref="IFirmaSession"/> adaptörü. Oturum kurulmamışsa okuma istisna fırlatır.
    ///
    /// <para><b>NEDEN YÜRÜRLÜKTEKİYE DELEGE (AsyncLocal):</b> Web host'u çok kiracılı — aynı süreçte
    /// iki firmanın isteği eşzamanlı. Oturum yürürlükteki (istek başına) andan okunur → A→A, B→B.</para>
    /// </summary>
    public sealed class KapsamliFirmaSession : IFirmaSession
    {
        /// <summary>
        /// Re-read on every member access, so one KapsamliFirmaSession instance can be shared as a
        /// singleton and still answer per request.
        /// </summary>
        private static IFirmaSession Kaynak =>
            AktifOturum.Gecerli
            // FAIL-LOUD: kurulmamışsa SESSİZ dönüş/boş KİMLİK YOK.
            ?? throw new System.InvalidOperationException(
                "🔴 Aktif oturum kurulmadan IFirmaSession okundu. Çok kiracılı host'ta (web) her etkileşimin " +
                "başında AktifOturum.Ayarla/Kur çağrılmalıdır. Bu istisna bilinçlidir: sessizce boş kimlikle " +
                "devam etmek başka kiracının verisini getirebilirdi. Bkz. docs/spec-web-altyapi-v1.md §4 FAZ 0.");

        /// <inheritdoc/>
        public string CurrentFirma => Kaynak.CurrentFirma;

        /// <inheritdoc/>
        public string ApiBaseUrl => Kaynak.ApiBaseUrl;

        /// <inheritdoc/>
        public string FirmaId => Kaynak.FirmaId;

        /// <inheritdoc/>
        public string Veritabani => Kaynak.Veritabani;

        /// <inheritdoc/>
        public string KullaniciAdi => Kaynak.KullaniciAdi;

        /// <inheritdoc/>
        public string Sifre => Kaynak.Sifre;

        /// <inheritdoc/>
        public YetkiKapsami Kapsam => Kaynak.Kapsam;

        /// <inheritdoc/>
        public void ChangeFirma(FirmaConnectionInfo info) => Kaynak.ChangeFirma(info);
    }

    /// <summary>
    /// Bağlantı bilgilerini kendi alanlarında tutan sabit oturum. Kapsam verilmezse
    /// <see cref="YetkiKapsami.TumFirma"/> varsayılır.
    /// </summary>
    public sealed class SabitFirmaSession : IFirmaSession
    {
        /// <summary>
        /// Every string defaults to empty rather than null, and ChangeFirma keeps that rule, so
        /// readers never see null from this session.
        /// </summary>
        public string CurrentFirma { get; private set; } = string.Empty;
        public string ApiBaseUrl { get; private set; } = string.Empty;
        public string FirmaId { get; private set; } = string.Empty;
        public string Veritabani { get; private set; } = string.Empty;
        public string KullaniciAdi { get; private set; } = string.Empty;
        public string Sifre { get; private set; } = string.Empty;
        public YetkiKapsami Kapsam { get; private set; } = YetkiKapsami.TumFirma;

        public SabitFirmaSession() { }

        /// <summary>Bağlantı bilgisi ve (isteğe bağlı) kapsamla kurma.</summary>
        public SabitFirmaSession(FirmaConnectionInfo info, YetkiKapsami? kapsam = null)
        {
            // ChangeFirma does not touch Kapsam, so the scope is set separately after it.
            ChangeFirma(info);
            Kapsam = kapsam ?? YetkiKapsami.TumFirma;
        }

        public void ChangeFirma(FirmaConnectionInfo info)
        {
            // A null info clears all connection fields to empty instead of throwing.
            info ??= new FirmaConnectionInfo();
            CurrentFirma = info.FirmaKodu ?? string.Empty;
            ApiBaseUrl = info.ApiBaseUrl ?? string.Empty;
            FirmaId = info.FirmaId ?? string.Empty;
            Veritabani = info.Veritabani ?? string.Empty;
            KullaniciAdi = info.KullaniciAdi ?? string.Empty;
            Sifre = info.Sifre ?? string.Empty;
        }

        /// <summary>Kapsamı bu oturum üzerinde değiştirir; <c>null</c> verilirse
        /// <see cref="YetkiKapsami.TumFirma"/> olur.</summary>
        public void KapsamAyarla(YetkiKapsami? kapsam) => Kapsam = kapsam ?? YetkiKapsami.TumFirma;
    }
}
