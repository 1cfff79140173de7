/*
 * Wraps IEvrakIndirmeRepository calls so that failures come back as result objects instead of
 * exceptions. Each service method replaces a null repository result with an empty value. It
 * rethrows OperationCanceledException so cancellation still ends the task, and it turns every
 * other exception into a Hatali result. Both result classes report Basarili when Hata is null, and
 * give HataMetni as the error message or an empty string.
 */
using ZendeFen.Data.Abstract;
using ZendeFen.Mikro.Enumler;
using ZendeFen.Mikro.Evraklar;
using ZendeFen.Mikro.ParametreTanimlari;
using ZendeFen.Mikro.Siparis;
using ZendeFen.Mikro.StokHareket;

namespace ZendeFen.Mikro.Services;

public sealed class EvrakIndirmeSonucu
{
    public Evrak? Evrak { get; }

    public byte[]? Dosya { get; }

    public string DosyaYolu { get; }

    public Exception? Hata { get; }

    public bool Basarili
    {
        get { return Hata is null; }
    }

    public string HataMetni
    {
        get { return Hata?.Message ?? ""; }
    }

    /// <summary>
    /// Private, so results come only from the factories below; each factory fills the fields it
    /// does not use with an empty array, an empty string or null.
    /// </summary>
    private EvrakIndirmeSonucu(Evrak? evrak, byte[]? dosya, string dosyaYolu, Exception? hata)
    {
        Evrak = evrak;
        Dosya = dosya;
        DosyaYolu = dosyaYolu;
        Hata = hata;
    }

    internal static EvrakIndirmeSonucu EvrakTamam(Evrak evrak)
    {
        return new EvrakIndirmeSonucu(evrak, Array.Empty<byte>(), "", null);
    }

    internal static EvrakIndirmeSonucu DosyaTamam(byte[] dosya)
    {
        return new EvrakIndirmeSonucu(null, dosya, "", null);
    }

    internal static EvrakIndirmeSonucu DosyaYazildi(string yol)
    {
        return new EvrakIndirmeSonucu(null, Array.Empty<byte>(), yol, null);
    }

    /// <summary>
    /// Error results carry no Evrak and an empty Dosya, so readers should check Basarili first.
    /// </summary>
    internal static EvrakIndirmeSonucu Hatali(Exception hata)
    {
        return new EvrakIndirmeSonucu(null, Array.Empty<byte>(), "", hata);
    }
}

public sealed class EvrakIndirmeService
{
    private readonly IEvrakIndirmeRepository _repo;

    public EvrakIndirmeService(IEvrakIndirmeRepository repo)
    {
        _repo = repo;
    }

    public async Task<EvrakIndirmeSonucu> EvrakAsync(Parametreler kullaniciParametreleri, enum_GenelEvrakTipleri evrakTipi, string evrakSeri, int evrakSira, CancellationToken ct = default)
    {
        try
        {
            // The siparis cinsi is fixed to sck_irsaliyelesmemis_siparisler here. A null Evrak
            // from the repository becomes a new Evrak built from the same parameters.
            return EvrakIndirmeSonucu.EvrakTamam(await _repo.EvrakAsync(kullaniciParametreleri, evrakTipi, evrakSeri, evrakSira, enum_sip_cins.sck_irsaliyelesmemis_siparisler, ct) ?? new Evrak(kullaniciParametreleri));
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            return EvrakIndirmeSonucu.Hatali(ex);
        }
    }

    public async Task<EvrakIndirmeSonucu> GenelEvrakRaporuAsync(string format, string formDosyaAdi, enum_GenelEvrakTipleri evrakTipi, string evrakSeri, string evrakSira, bool teklifMi, enum_sip_cins siparisCinsi = enum_sip_cins.sck_irsaliyelesmemis_siparisler, CancellationToken ct = default)
    {
        try
        {
            // A null byte array from the repository becomes an empty one, so a success result
            // always has a non-null Dosya.
            return EvrakIndirmeSonucu.DosyaTamam(await _repo.GenelEvrakRaporuAsync(format, formDosyaAdi, evrakTipi, evrakSeri, evrakSira, teklifMi, siparisCinsi, ct) ?? Array.Empty<byte>());
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            return EvrakIndirmeSonucu.Hatali(ex);
        }
    }

    public async Task<NakliyedekiUrunlerSonucu> NakliyedekiUrunlerAsync(int nakliyeDepoNo, int hedefDepoNo, CancellationToken ct = default)
    {
        try
        {
            // A null list from the repository becomes an empty list, keeping Satirlar non-null on
            // success.
            return NakliyedekiUrunlerSonucu.Tamam(await _repo.NakliyedekiUrunlerAsync(nakliyeDepoNo, hedefDepoNo, ct) ?? new List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI>());
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            return NakliyedekiUrunlerSonucu.Hatali(ex);
        }
    }
}

public sealed class NakliyedekiUrunlerSonucu
{
    public List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI> Satirlar { get; }

    public Exception? Hata { get; }

    public bool Basarili
    {
        get { return Hata is null; }
    }

    public string HataMetni
    {
        get { return Hata?.Message ?? ""; }
    }

    private NakliyedekiUrunlerSonucu(List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI> satirlar, Exception? hata)
    {
        Satirlar = satirlar;
        Hata = hata;
    }

    internal static NakliyedekiUrunlerSonucu Tamam(List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI> satirlar)
    {
        return new NakliyedekiUrunlerSonucu(satirlar, null);
    }

    /// <summary>
    /// Error results also get an empty list, so Satirlar can be enumerated without a null check.
    /// </summary>
    internal static NakliyedekiUrunlerSonucu Hatali(Exception hata)
    {
        return new NakliyedekiUrunlerSonucu(new List<global::ZendeFen.Mikro.StokHareket.STOK_HAREKETLERI>(), hata);
    }
}
