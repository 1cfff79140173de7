namespace Fenvelia.App.Win.MikroService.Core.Configuration;

/// <summary>Çalışma zamanında atanır: TLS açıksa sertifika parmak izi, değilse boş.</summary>
public static class TlsBilgi
{
    /// <summary>
    /// Defaults to 0 until set at runtime.
    /// </summary>
    public static int HttpsPort { get; set; }
    public static string ParmakIzi { get; set; } = "";
}
