using System;
using System.Net;
using System.Net.Mail;
using ZendeFen.Mikro.Utility;

namespace IxmeTro.Utility
{
    /// <summary>
    /// Desktop helpers of the screens. Encryption and the gzip packet format are those of 012's
    /// <see cref="GenelUtility"/> and <see cref="NrbfBasitKok"/>, so what the desktop writes the other
    /// parts read.
    /// </summary>
    public static class GenelUtilityWin
    {
        /// <summary>Enum member by name (case-sensitive); throws for text that names no member.</summary>
        public static T ParseEnum<T>(string value) where T : struct
            => (T)Enum.Parse(typeof(T), value);

        /// <summary>The member's name.</summary>
        public static string EnumToString(Enum value) => value.ToString();

        public static string EncryptText(string key, string text, bool crypt)
            => GenelUtility.EncryptText(key, text, crypt);

        /// <summary>Gzip packet of a byte[] or string root.</summary>
        public static byte[] ToByteArrayGzip(object o) => NrbfBasitKok.GzipPaketle(o);

        public static object ToObjectGZip(byte[] byteArray) => NrbfBasitKok.GzipPaketAc(byteArray);

        /// <summary>
        /// Sends a plain-text mail over SMTP with the sender's credentials. Without a ToAddress the mail
        /// goes to the sender's own address. Without an SMTP address nothing is sent. Errors are thrown to the caller.
        /// </summary>
        public static void SendMail(MailBilgileri bilgiler, string subject, string body)
        {
            if (string.IsNullOrEmpty(bilgiler.SmtpAddress)) return;
            string alici = string.IsNullOrEmpty(bilgiler.ToAddress) ? bilgiler.FromAddress : bilgiler.ToAddress;
            using (var mesaj = new MailMessage(bilgiler.FromAddress, alici, subject, body))
            using (var smtp = new SmtpClient(bilgiler.SmtpAddress, bilgiler.SmtpPort))
            {
                smtp.EnableSsl = bilgiler.SmtpPort != 25;
                smtp.Credentials = new NetworkCredential(bilgiler.FromAddress, bilgiler.FromPassWord);
                smtp.Send(mesaj);
            }
        }
    }
}
