/*
 * Groups platform services behind one interface: device ID, MD5 of text, keyed text encryption and
 * decryption, URL encoding, GZip byte array to object, file sharing and display DPI.
 */
namespace ZendeFen.Mikro.Interface;
public interface IFenveliaPlatformTools
{
    public string GetDeviceID();

    public string MakeMD5(string metin);

    public string EncryptText(string key, string toEncrypt, bool useHashing);

    public string DecryptText(string key, string EncryptedText, bool useHashing);

    public string UrlEncode(string value);



    public object ToObjectGZip(byte[] byteArray);


    void FileShare(string title, string message, string filePath, string Format);


    int GetDisplayDpi();


}
