using System;
using ZendeFen.Mikro.Interface;

namespace ZendeFen.Mikro.Utility;

/// <summary>
/// Cihaza özgü olmayan hostlar (masaüstü, servis) için <see cref="IFenveliaPlatformTools"/>:
/// şifreleme ve MD5 <see cref="GenelUtility"/>'ye, gzip'li nesne çözme <see cref="NrbfBasitKok"/>'e
/// bağlanır. Dosya paylaşımı yalnız mobil hostta vardır.
/// </summary>
public sealed class GenelPlatformAraclari : IFenveliaPlatformTools
{
    public string GetDeviceID() => Environment.MachineName;

    public string MakeMD5(string metin) => GenelUtility.MakeMD5(metin);

    public string EncryptText(string key, string toEncrypt, bool useHashing) => GenelUtility.EncryptText(key, toEncrypt, useHashing);

    public string DecryptText(string key, string EncryptedText, bool useHashing) => GenelUtility.DecryptText(key, EncryptedText, useHashing);

    public string UrlEncode(string value) => Uri.EscapeDataString(value ?? "");

    public object ToObjectGZip(byte[] byteArray) => NrbfBasitKok.GzipPaketAc(byteArray);

    public void FileShare(string title, string message, string filePath, string Format)
        => throw new NotSupportedException("Dosya paylaşımı bu platformda yok.");

    public int GetDisplayDpi() => 96;
}
