using ZendeFen.Mikro.ParametreTanimlari;

namespace ZendeFen.Mikro.Evraklar;

/// <summary>
/// Evrak içinde stok (raf, miktar) okunacak depo: "EvrakIcindeStokDepoFarkliOlsun" açıksa
/// "EvrakIcindeStokDepoNo", değilse başlığın deposu.
/// </summary>
public static class EvrakDepoKurali
{
    public static int StokDepoNo(int baslikDepoNo, Parametreler? p)
    {
        if (p == null || !p._GetParametre("EvrakIcindeStokDepoFarkliOlsun")._GetBoolean)
            return baslikDepoNo;
        int depo = p._GetParametre("EvrakIcindeStokDepoNo")._GetInt;
        return depo > 0 ? depo : baslikDepoNo;
    }
}
