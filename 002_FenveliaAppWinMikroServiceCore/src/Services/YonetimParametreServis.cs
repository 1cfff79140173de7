/*
 * Request and row shapes for writing, reading and deleting management parameters and for sending
 * files; they hold values only and contain no logic. Every request carries FirmaId, Zaman and Imza
 * strings, and all but YonetimDosyaRequest also name a MikroDbName.
 */
using System.Collections.Generic;

namespace Fenvelia.App.Win.MikroService.Core.Services
{
    /// <summary>
    /// Degerler maps names to string values; unlike YonetimParamYazRequest, this request is
    /// addressed by Program and Kod rather than by Kullanici.
    /// </summary>
    public class YonetimGrupParamYazRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Program { get; set; }

        public string Kod { get; set; }

        public string Zaman { get; set; }
        public string Imza { get; set; }
        public Dictionary<string, string> Degerler { get; set; }
    }

    /// <summary>
    /// Like the group request, but addressed by TopKod, AnaGrubu and AltKod instead of a single
    /// Kod.
    /// </summary>
    public class YonetimGrupAltParamYazRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Program { get; set; }
        public string TopKod { get; set; }
        public string AnaGrubu { get; set; }
        public string AltKod { get; set; }

        public string Zaman { get; set; }
        public string Imza { get; set; }
        public Dictionary<string, string> Degerler { get; set; }
    }

    public class YonetimParamYazRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Kullanici { get; set; }
        public string Zaman { get; set; }
        public string Imza { get; set; }
        public Dictionary<string, string> Degerler { get; set; }
    }

    /// <summary>
    /// Carries the filter fields Program, User, AnaGrubu, AltGrubu and Adi, and no row list.
    /// </summary>
    public class YonetimParamGenelSelectRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Program { get; set; }
        public string User { get; set; }
        public string AnaGrubu { get; set; }
        public string AltGrubu { get; set; }
        public string Adi { get; set; }
        public string Zaman { get; set; }
        public string Imza { get; set; }
    }

    /// <summary>
    /// One parameter row, used as the element type of both Satirlar lists; ParametreID is the only
    /// non-string field, so it defaults to 0 when absent.
    /// </summary>
    public class YonetimParamGenelSatir
    {
        public string User { get; set; }
        public string AnaGrubu { get; set; }
        public string AltGrubu { get; set; }
        public int ParametreID { get; set; }
        public string Adi { get; set; }
        public string Deger { get; set; }
    }

    public class YonetimParamGenelYazRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Program { get; set; }
        public string Zaman { get; set; }
        public string Imza { get; set; }
        public List<YonetimParamGenelSatir> Satirlar { get; set; }
    }

    public class YonetimParamGenelSilRequest
    {
        public string FirmaId { get; set; }
        public string MikroDbName { get; set; }
        public string Program { get; set; }
        public string Zaman { get; set; }
        public string Imza { get; set; }
        public List<YonetimParamGenelSatir> Satirlar { get; set; }
    }

    /// <summary>
    /// GorelYol holds a path and IcerikBase64 the file content as Base64 text, which must be
    /// decoded before use.
    /// </summary>
    public class YonetimDosyaRequest
    {
        public string FirmaId { get; set; }
        public string GorelYol { get; set; }
        public string IcerikBase64 { get; set; }
        public string Zaman { get; set; }
        public string Imza { get; set; }
    }
}
