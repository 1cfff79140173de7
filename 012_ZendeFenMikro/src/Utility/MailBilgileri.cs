/*
 * Plain holder of SMTP sending settings: sender address and password, server address and port, and
 * recipient address. Each property reads and writes its backing field directly, with no
 * validation.
 */
using System.Net.Mail;

namespace ZendeFen.Mikro.Utility;

public class MailBilgileri
{
    private string _FromAddress;
    private string _FromPassWord;
    private string _SmtpAddress;
    private int _SmtpPort;
    private string _ToAddress;
    public string FromAddress { get => _FromAddress; set => _FromAddress = value; }
    public string FromPassWord { get => _FromPassWord; set => _FromPassWord = value; }
    public string SmtpAddress { get => _SmtpAddress; set => _SmtpAddress = value; }
    public int SmtpPort { get => _SmtpPort; set => _SmtpPort = value; }
    public string ToAddress { get => _ToAddress; set => _ToAddress = value; }
    /// <summary>
    /// Strings start empty rather than null, and the port starts at 587.
    /// </summary>
    public MailBilgileri()
    {
        _FromAddress = "";
        _FromPassWord = "";
        _SmtpAddress = "";
        _SmtpPort = 587;
        _ToAddress = "";
    }
    /// <summary>
    /// Values are stored as given, including null strings or a non-positive port.
    /// </summary>
    public MailBilgileri(string FromAddress, string FromPassWord, string SmtpAddress, int SmtpPort, string ToAddress)
    {
        _FromAddress = FromAddress;
        _FromPassWord = FromPassWord;
        _SmtpAddress = SmtpAddress;
        _SmtpPort = SmtpPort;
        _ToAddress = ToAddress;
    }
}
