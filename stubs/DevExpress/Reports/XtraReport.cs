// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// A plain report renderer without any UI: LoadLayout keeps the layout text, every Export* method writes
// the bound data source as plain text (a header line with the column names, then one line per row).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using DevExpress.Data;

namespace DevExpress.XtraReports.UI
{
    public class Band : Component
    {
        public string Name { get; set; }
    }

    public class BandCollection : Collection<Band>
    {
    }

    public class XtraReportBase : Band
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
    }

    public class DetailReportBand : XtraReportBase
    {
    }

    public class CsvExportOptions
    {
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public string Separator { get; set; } = ",";
    }

    public class ExportOptions
    {
        public CsvExportOptions Csv { get; } = new CsvExportOptions();
    }

    public class XtraReport : XtraReportBase
    {
        /// <summary>The layout text last loaded (the .repx content), kept as it was read.</summary>
        public string LayoutText { get; private set; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public void LoadLayout(string fileName)
        {
            // Only the text is kept, and no bands or controls are built from it, unlike
            // DevExpress, which restores the report layout from the file.
            LayoutText = File.ReadAllText(fileName);
        }

        public void LoadLayout(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
                LayoutText = reader.ReadToEnd();
        }

        /// <summary>
        /// These four methods all write the same UTF-8 tab-separated text rows of the data source,
        /// so the stream holds no PDF, image, RTF or XLS file. DevExpress instead renders the
        /// report document into the named format.
        /// </summary>
        public void ExportToPdf(Stream stream) { WriteRows(stream, "\t", Encoding.UTF8); }
        public void ExportToImage(Stream stream) { WriteRows(stream, "\t", Encoding.UTF8); }
        public void ExportToRtf(Stream stream) { WriteRows(stream, "\t", Encoding.UTF8); }
        public void ExportToXls(Stream stream) { WriteRows(stream, "\t", Encoding.UTF8); }
        public void ExportToText(Stream stream) { WriteRows(stream, "\t", Encoding.UTF8); }
        public void ExportToCsv(Stream stream)
        {
            WriteRows(stream, ExportOptions.Csv.Separator ?? ",", ExportOptions.Csv.Encoding ?? Encoding.UTF8);
        }

        void WriteRows(Stream stream, string separator, Encoding encoding)
        {
            if (stream == null) throw new ArgumentNullException(nameof(stream));
            IList list = ListAccess.GetList(DataSource, DataMember);
            List<PropertyDescriptor> columns = ListAccess.GetColumns(list);
            var writer = new StreamWriter(stream, encoding, 4096, true);
            var cells = new List<string>();
            foreach (PropertyDescriptor pd in columns) cells.Add(Cell(pd.Name, separator));
            writer.WriteLine(string.Join(separator, cells));
            if (list != null)
            {
                foreach (object row in list)
                {
                    cells.Clear();
                    foreach (PropertyDescriptor pd in columns)
                        cells.Add(Cell(Convert.ToString(ListAccess.GetValue(pd, row), CultureInfo.CurrentCulture), separator));
                    writer.WriteLine(string.Join(separator, cells));
                }
            }
            writer.Flush();
        }

        static string Cell(string text, string separator)
        {
            text = text ?? "";
            if (separator == "\t") return text.Replace('\t', ' ').Replace("\r", " ").Replace("\n", " ");
            if (text.Contains(separator) || text.Contains("\"") || text.Contains("\n") || text.Contains("\r"))
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            return text;
        }
    }
}
