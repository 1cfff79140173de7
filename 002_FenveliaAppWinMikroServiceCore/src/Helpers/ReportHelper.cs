/*
 * Exports a DevExpress report into a new in-memory stream in the requested format and returns it
 * rewound to the start, ready to be read or copied to a response.
 */
using System.IO;
using System.Text;
using DevExpress.XtraReports.UI;

namespace Fenvelia.App.Win.MikroService.Core.Helpers
{
    public static class ReportHelper
    {
        public static MemoryStream ExportReport(XtraReport rapor, string format)
        {
            var ms = new MemoryStream();

            switch (format)
            {
                case "csv":
                    // CSV output is forced to UTF-8; the other formats use their default export
                    // options.
                    rapor.ExportOptions.Csv.Encoding = Encoding.UTF8;
                    rapor.ExportToCsv(ms);
                    break;
                case "jpg":
                    rapor.ExportToImage(ms);
                    break;
                case "rtf":
                    rapor.ExportToRtf(ms);
                    break;
                case "pdf":
                    rapor.ExportToPdf(ms);
                    break;
                case "xls":
                    rapor.ExportToXls(ms);
                    break;
                case "txt":
                    rapor.ExportToText(ms);
                    break;
                // Unknown or null formats, and any casing other than lowercase such as "PDF", fall
                // back to PDF.
                default:
                    rapor.ExportToPdf(ms);
                    break;
            }

            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }
    }
}
