using ZendeFen.Mikro.Enumler;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Cihazda saklanan, aktarılmayı bekleyen bir kayıt: tipi, aktarım durumu ve evrakın
/// <see cref="Evrak.WriteToByteArray(Evrak, int)"/> ile yazılmış hâli.
/// </summary>
public class OfflineEvrakV2
{
    public int OfflineRECno { get; set; }

    public enum_AndroidAktarimTipi Tipi { get; set; }

    public enum_EvrakAktarimDurumu AktarimDurumu { get; set; }

    public bool YeniKayit { get; set; }

    public byte[] Evrak { get; set; } = new byte[0];
}
