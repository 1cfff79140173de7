// Stand-in for Microsoft.Office.Interop.Word (Office's COM interop, not available here): only the
// members the desktop order-picking screens call. The document work (open a template, find and
// replace text, fill table rows, save) is handed to DocumentFormat.OpenXml on an in-memory copy of
// the file; the print dialog shows nothing and prints nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

    public enum WdWordDialog { wdDialogFilePrint = 88 }

    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface _Document
    {
        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles,
            ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks);
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        internal Document ActiveDocument;
        internal List<W.TableRow> Clipboard = new List<W.TableRow>();

        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
            Dialogs = new Dialogs();
        }

        public Documents Documents { get; }
        public Selection Selection { get; }
        public Dialogs Dialogs { get; }

        /// <summary>
        /// Every open document is dropped without being written, whatever SaveChanges says. Word's
        /// Quit saves changed documents when SaveChanges asks for it.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (var d in Documents.Acik.ToList()) d.Kapat();
        }
    }

    public class Documents
    {
        private readonly Application _app;
        internal readonly List<Document> Acik = new List<Document>();

        internal Documents(Application app) { _app = app; }

        /// <summary>Opens a copy of the file in memory; the file itself is never written.</summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            var doc = new Document(_app, Convert.ToString(FileName));
            Acik.Add(doc);
            _app.ActiveDocument = doc;
            return doc;
        }
    }

    public class Document : _Document
    {
        private readonly MemoryStream _akim = new MemoryStream();
        internal WordprocessingDocument Paket;

        internal Document(Application app, string dosya)
        {
            Application = app;
            byte[] veri = File.ReadAllBytes(dosya);
            _akim.Write(veri, 0, veri.Length);
            _akim.Position = 0;
            Paket = WordprocessingDocument.Open(_akim, true);
            Tables = new Tables(this);
        }

        public Application Application { get; }
        public Tables Tables { get; }

        internal W.Body Govde => Paket.MainDocumentPart.Document.Body;

        public void Activate() { Application.ActiveDocument = this; }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles,
            ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions,
            ref object LineEnding, ref object AddBiDiMarks)
        {
            // FileFormat and the other arguments are ignored, so the package is always written in
            // its own Open XML format. Word converts the document to the format that FileFormat
            // names.
            Paket.Save();
            File.WriteAllBytes(Convert.ToString(FileName), _akim.ToArray());
        }

        /// <summary>Closes without writing: the in-memory copy is dropped whatever SaveChanges says.</summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) => Kapat();

        internal void Kapat()
        {
            if (Paket == null) return;
            Paket.Dispose();
            Paket = null;
            Application.Documents.Acik.Remove(this);
            if (Application.ActiveDocument == this) Application.ActiveDocument = null;
        }

        /// <summary>Every table cell of the body in document order; a cell's place in it is its position (see <see cref="Range"/>).</summary>
        internal List<W.TableCell> Hucreler() => Govde.Descendants<W.TableCell>().ToList();
    }

    public class Selection
    {
        internal Selection(Application app) { Find = new Find(app); }
        public Find Find { get; }
    }

    public class Replacement
    {
        public string Text { get; set; } = "";
        public void ClearFormatting() { }
    }

    public class Find
    {
        private readonly Application _app;
        internal Find(Application app) { _app = app; }

        public string Text { get; set; } = "";
        public Replacement Replacement { get; } = new Replacement();
        public void ClearFormatting() { }

        /// <summary>
        /// Finds <see cref="Text"/> literally in the active document's body; Replace (the 11th
        /// argument) wdReplaceAll replaces every occurrence, wdReplaceOne the first. True when found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza,
            ref object MatchControl)
        {
            var doc = _app.ActiveDocument;
            // MatchCase, MatchWholeWord, MatchWildcards, Forward and Wrap are ignored. The match
            // is always literal and case-sensitive, while Word matches regardless of case unless
            // MatchCase is true.
            string aranan = FindText is string s ? s : Text;
            string yeni = ReplaceWith is string r ? r : Replacement.Text ?? "";
            if (doc == null || string.IsNullOrEmpty(aranan)) return false;
            WdReplace kip = Replace is WdReplace k ? k : WdReplace.wdReplaceNone;
            bool bulundu = false;
            // The search always starts at the first paragraph of the body, and the found text does
            // not become the selection. Word's Selection.Find searches from the selection and
            // selects what it finds.
            foreach (var p in doc.Govde.Descendants<W.Paragraph>().ToList())
            {
                while (Metin.Degistir(p, aranan, yeni, kip != WdReplace.wdReplaceNone))
                {
                    bulundu = true;
                    if (kip != WdReplace.wdReplaceAll) return true;
                }
                if (bulundu && kip == WdReplace.wdReplaceNone) return true;
            }
            return bulundu;
        }
    }

    public class Tables
    {
        private readonly Document _doc;
        internal Tables(Document doc) { _doc = doc; }
        /// <summary>
        /// Descendants also yields tables nested inside cells, so they are counted and indexed
        /// here. Word's Document.Tables lists only top-level tables.
        /// </summary>
        private List<W.Table> Liste => _doc.Govde.Descendants<W.Table>().ToList();
        public int Count => Liste.Count;
        /// <summary>1-based.</summary>
        public Table this[int index] => new Table(_doc, Liste[index - 1]);
    }

    public class Table
    {
        private readonly Document _doc;
        internal readonly W.Table Xml;
        internal Table(Document doc, W.Table xml) { _doc = doc; Xml = xml; }

        public Rows Rows => new Rows(_doc, Xml);

        public Range Range
        {
            get
            {
                var hucreler = _doc.Hucreler();
                var bu = Xml.Descendants<W.TableCell>().ToList();
                return bu.Count == 0 ? new Range(_doc, 0, 0) : new Range(_doc, hucreler.IndexOf(bu[0]) * 2, hucreler.IndexOf(bu[bu.Count - 1]) * 2 + 1);
            }
        }
    }

    public class Rows
    {
        private readonly Document _doc;
        private readonly W.Table _tablo;
        internal Rows(Document doc, W.Table tablo) { _doc = doc; _tablo = tablo; }

        private List<W.TableRow> Liste => _tablo.Elements<W.TableRow>().ToList();
        public int Count => Liste.Count;
        /// <summary>1-based.</summary>
        public Row this[int index] => new Row(_doc, Liste[index - 1]);

        /// <summary>Inserts a row shaped like BeforeRow, with empty cells, in front of it (at the end without one).</summary>
        public Row Add(ref object BeforeRow)
        {
            var once = (BeforeRow as Row)?.Xml;
            var ornek = once ?? Liste.LastOrDefault();
            var yeni = ornek == null ? new W.TableRow() : (W.TableRow)ornek.CloneNode(true);
            foreach (var hucre in yeni.Elements<W.TableCell>()) Metin.HucreYaz(hucre, "");
            if (once != null) once.InsertBeforeSelf(yeni); else _tablo.AppendChild(yeni);
            return new Row(_doc, yeni);
        }
    }

    public class Row
    {
        private readonly Document _doc;
        internal readonly W.TableRow Xml;
        internal Row(Document doc, W.TableRow xml) { _doc = doc; Xml = xml; }
        public Cells Cells => new Cells(_doc, Xml);
    }

    public class Cells
    {
        private readonly Document _doc;
        private readonly W.TableRow _satir;
        internal Cells(Document doc, W.TableRow satir) { _doc = doc; _satir = satir; }
        private List<W.TableCell> Liste => _satir.Elements<W.TableCell>().ToList();
        public int Count => Liste.Count;
        /// <summary>1-based.</summary>
        public Cell this[int index] => new Cell(_doc, Liste[index - 1]);
    }

    public class Cell
    {
        private readonly Document _doc;
        private readonly W.TableCell _xml;
        internal Cell(Document doc, W.TableCell xml) { _doc = doc; _xml = xml; }

        public Range Range
        {
            get
            {
                int i = _doc.Hucreler().IndexOf(_xml);
                return new Range(_doc, i * 2, i * 2 + 1, _xml);
            }
        }
    }

    /// <summary>
    /// A span of table cells. Positions count cells in document order: cell k starts at 2k and ends
    /// at 2k+1, so a range made from a row's first cell Start and last cell End covers that row.
    /// </summary>
    public class Range
    {
        private readonly Document _doc;
        private readonly W.TableCell _hucre;

        internal Range(Document doc, int start, int end, W.TableCell hucre = null)
        {
            _doc = doc; Start = start; End = end; _hucre = hucre;
        }

        public int Start { get; set; }
        public int End { get; set; }

        /// <summary>A cell's text ends with Word's end-of-cell mark "\r\a"; setting it replaces the cell's text.</summary>
        public string Text
        {
            // A range made from a whole table has no cell, so its Text is empty and setting it
            // does nothing. In Word, a table's range returns and replaces the table's text.
            get => _hucre == null ? "" : string.Join("\r", _hucre.Elements<W.Paragraph>().Select(p => p.InnerText)) + "\r\a";
            set { if (_hucre != null) Metin.HucreYaz(_hucre, value); }
        }

        private List<W.TableRow> Satirlar()
        {
            var hucreler = _doc.Hucreler();
            var satirlar = new List<W.TableRow>();
            for (int k = Math.Max(0, Start / 2); k < hucreler.Count && k * 2 <= Math.Max(Start, End - 1); k++)
            {
                var satir = hucreler[k].Ancestors<W.TableRow>().First();
                if (!satirlar.Contains(satir)) satirlar.Add(satir);
            }
            return satirlar;
        }

        /// <summary>Keeps copies of the rows the range covers.</summary>
        public void Copy()
        {
            _doc.Application.Clipboard = Satirlar().Select(r => (W.TableRow)r.CloneNode(true)).ToList();
        }

        /// <summary>Pasting copied rows at a row replaces that row (and the ones after it, one per copied row) with the copies.</summary>
        public void Paste()
        {
            var hucreler = _doc.Hucreler();
            int k = Start / 2;
            if (k >= hucreler.Count) return;
            W.TableRow hedef = hucreler[k].Ancestors<W.TableRow>().First();
            foreach (var kopya in _doc.Application.Clipboard)
            {
                if (hedef == null) break;
                var yeni = (W.TableRow)kopya.CloneNode(true);
                hedef.InsertBeforeSelf(yeni);
                var sonraki = hedef.NextSibling<W.TableRow>();
                hedef.Remove();
                hedef = sonraki;
            }
        }
    }

    public class Dialogs
    {
        public Dialog this[WdWordDialog index] => new Dialog();
    }

    /// <summary>Word's print dialog: nothing is shown and nothing printed here.</summary>
    public class Dialog
    {
        /// <summary>
        /// Always returns 0, which Word returns when the dialog is cancelled. The dialog type
        /// passed to Dialogs is ignored.
        /// </summary>
        public int Show(ref object TimeOut) => 0;
    }

    internal static class Metin
    {
        /// <summary>Replaces the first occurrence of <paramref name="aranan"/> in the paragraph's text, across runs; false when absent.</summary>
        internal static bool Degistir(W.Paragraph p, string aranan, string yeni, bool degistir)
        {
            var parcalar = p.Descendants<W.Text>().ToList();
            string tum = string.Concat(parcalar.Select(t => t.Text));
            int yer = tum.IndexOf(aranan, StringComparison.Ordinal);
            if (yer < 0) return false;
            if (!degistir) return true;
            int bas = yer, son = yer + aranan.Length, konum = 0;
            bool yazildi = false;
            foreach (var t in parcalar)
            {
                int tBas = konum, tSon = konum + t.Text.Length;
                konum = tSon;
                if (tSon <= bas || tBas >= son) continue;
                int kesBas = Math.Max(bas, tBas) - tBas, kesSon = Math.Min(son, tSon) - tBas;
                string ek = yazildi ? "" : yeni;
                yazildi = true;
                t.Text = t.Text.Substring(0, kesBas) + ek + t.Text.Substring(kesSon);
                t.Space = SpaceProcessingModeValues.Preserve;
            }
            return true;
        }

        /// <summary>Puts the text into the cell's first paragraph (keeping its first run's format) and drops the rest.</summary>
        internal static void HucreYaz(W.TableCell hucre, string metin)
        {
            var paragraflar = hucre.Elements<W.Paragraph>().ToList();
            var p = paragraflar.FirstOrDefault() ?? hucre.AppendChild(new W.Paragraph());
            foreach (var fazla in paragraflar.Skip(1)) fazla.Remove();
            var ilk = p.Elements<W.Run>().FirstOrDefault();
            var bicim = ilk?.RunProperties?.CloneNode(true);
            foreach (var r in p.Elements<W.Run>().ToList()) r.Remove();
            var run = new W.Run();
            if (bicim != null) run.AppendChild(bicim);
            run.AppendChild(new W.Text(metin ?? "") { Space = SpaceProcessingModeValues.Preserve });
            p.AppendChild(run);
        }
    }
}
