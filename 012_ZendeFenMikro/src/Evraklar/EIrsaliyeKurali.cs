namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// E-irsaliye alıcı kuralı. E-irsaliye açıkken irsaliye her alıcıya e-irsaliye olarak düzenlenir;
/// kayıtlı olmayan alıcıya da belge e-irsaliyedir. Bu yüzden varsayılan kapı carinin e-irsaliye
/// bayrağını okumaz.
/// </summary>
public static class EIrsaliyeKurali
{
    public const bool HerAliciyaEIrsaliye = true;
}
