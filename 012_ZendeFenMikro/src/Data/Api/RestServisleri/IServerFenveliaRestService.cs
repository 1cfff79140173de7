/*
 * Declares the contract for calls to the remote service, along with the two result envelopes those
 * calls return. Each envelope carries an error flag, a message and a payload, and the payload
 * starts non-null. Callers can therefore read ReturnList or Return without a null check, even when
 * HasError is set.
 */
using System;
using System.Collections.Generic;
using ZendeFen.Mikro.TablolarV16;

namespace ZendeFen.Mikro.Data.Api.RestServisleri
{
    public interface IServerFenveliaRestService
    {
        RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout);
        RestReturnStringList FirmaKurulum(string FirmaID, string KurulumSifresi, string DeviceID, TimeSpan Timeout);
        RestReturnStringList V16_GetTabloYapisiTopluV2(string servis_adresi, string FirmaID, string MikroDBName, string KullaniciAdi, string EncryptedSifre, List<TabloV16> V16_guncellenecektablolar, TimeSpan Timeout);
        RestReturnStringList V16_GetTabloYapisiTopluV3(string servis_adresi, string FirmaID, string MikroDBName, string KullaniciAdi, string EncryptedSifre, List<TabloV16> V16_guncellenecektablolar, TimeSpan Timeout);
        RestReturnString GetStringResponse(string uri, TimeSpan timeout);

        /// <summary>
        /// This overload adds a pinUyusmadi flag to the same FirmaID and Timeout call; the
        /// two-argument form omits it.
        /// </summary>
        RestReturnStringList GetServisBilgileri(string FirmaID, TimeSpan Timeout, bool pinUyusmadi);
    }

    public class RestReturnString
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public string Return { get; set; }
        /// <summary>
        /// ErrorMessage and Return start as empty strings and HasError starts false, so a fresh
        /// instance reads as a success with no payload until a caller fills it in.
        /// </summary>
        public RestReturnString()
        {
            ErrorMessage = string.Empty;
            Return = "";
        }
    }

    public class RestReturnStringList
    {
        public bool HasError { get; set; }
        public string ErrorMessage { get; set; }
        public List<string> ReturnList { get; set; }
        /// <summary>
        /// ReturnList starts as an empty list, so iterating it on an error result yields nothing
        /// instead of throwing.
        /// </summary>
        public RestReturnStringList()
        {
            ErrorMessage = string.Empty;
            ReturnList = new List<string>();
        }
    }
}
