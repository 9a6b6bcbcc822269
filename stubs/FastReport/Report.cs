// Stand-in for the FastReport report engine: plain rendering of text objects, no layout engine.
// A template (.frx) is XML: <Report><ReportPage [Landscape="true"]> with bands (elements named *Band)
// holding <TextObject Text="..." [Width="chars"] [HorzAlign="Right"]/>. A band prints one line: its
// text objects side by side, separated by a space. A band with a DataSource prints once per row of
// that source, any other band prints once. In a text, [Name] is a parameter and [Source.Column] a
// column of the current row (or of the first row of another source).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Export;

namespace FastReport
{
    /// <summary>Printer choice for <see cref="Report.Print"/>.</summary>
    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
    }

    public class Report : Component, ISupportInitialize
    {
        internal const string EmptyXml = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report>\r\n  <ReportPage Name=\"Page1\">\r\n"
            + "    <ReportTitleBand Name=\"ReportTitle1\" />\r\n    <DataBand Name=\"Data1\" DataSource=\"\" />\r\n  </ReportPage>\r\n</Report>\r\n";
        internal const int LinesPortrait = 60, LinesLandscape = 40;
        internal const float Margin = 36f; // points

        private string xml = EmptyXml;
        private XDocument doc = XDocument.Parse(EmptyXml);
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> sources = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private static readonly Regex Field = new Regex(@"\[([^\[\]]+)\]");

        internal List<string[]> Pages;
        internal bool Landscape;

        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public string FileName { get; set; } = "";

        /// <summary>The template's XML text; setting it loads the report from that text ("" or null: empty report).</summary>
        public string ReportResourceString
        {
            get { return xml; }
            set { LoadFromString(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public void Load(string file)
        {
            LoadFromString(File.ReadAllText(file));
            FileName = file;
        }

        internal void LoadFromString(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) text = EmptyXml;
            doc = XDocument.Parse(text); // throws on invalid XML, leaving the old report in place
            xml = text;
            Pages = null;
        }

        public void SetParameterValue(string name, object value) { parameters[name] = value; }
        public void RegisterData(DataTable data, string name) { sources[name] = data; }
        public void RegisterData(DataView data, string name) { sources[name] = data; }

        private DataView View(string name)
        {
            object src;
            if (name == null || !sources.TryGetValue(name, out src) || src == null) return null;
            return src as DataView ?? new DataView((DataTable)src);
        }

        private static string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        // [Name] -> parameter, [Source.Column] -> column of the current row of Source (or its first row).
        private string Expand(string text, string currentSource, DataRowView currentRow)
        {
            return Field.Replace(text ?? "", m =>
            {
                string name = m.Groups[1].Value.Trim();
                int dot = name.IndexOf('.');
                if (dot < 0)
                    return parameters.ContainsKey(name) ? Format(parameters[name]) : m.Value;
                string src = name.Substring(0, dot), col = name.Substring(dot + 1);
                DataRowView row = currentRow != null && string.Equals(src, currentSource, StringComparison.OrdinalIgnoreCase) ? currentRow : null;
                if (row == null)
                {
                    DataView v = View(src);
                    if (v == null || !v.Table.Columns.Contains(col)) return m.Value;
                    if (v.Count == 0) return "";
                    row = v[0];
                }
                return row.DataView.Table.Columns.Contains(col) ? Format(row[col]) : m.Value;
            });
        }

        private string BandLine(XElement band, string source, DataRowView row)
        {
            var cells = band.Elements("TextObject").Select(t =>
            {
                string s = Expand((string)t.Attribute("Text"), source, row).Replace("\r", "").Replace('\n', ' ');
                int w;
                if (!int.TryParse((string)t.Attribute("Width"), out w) || w <= 0) return s;
                if (s.Length > w) return s.Substring(0, w);
                return (string)t.Attribute("HorzAlign") == "Right" ? s.PadLeft(w) : s.PadRight(w);
            });
            return string.Join(" ", cells).TrimEnd();
        }

        /// <summary>Renders the bands into pages of text lines.</summary>
        public void Prepare()
        {
            var lines = new List<string>();
            var pages = doc.Root == null ? new XElement[0] : doc.Root.Elements("ReportPage").ToArray();
            Landscape = pages.Length > 0 && (string)pages[0].Attribute("Landscape") == "true";
            foreach (XElement band in pages.SelectMany(p => p.Elements()).Where(e => e.Name.LocalName.EndsWith("Band")))
            {
                if (!band.Elements("TextObject").Any()) continue;
                string source = (string)band.Attribute("DataSource");
                if (string.IsNullOrEmpty(source)) { lines.Add(BandLine(band, null, null)); continue; }
                DataView view = View(source);
                if (view == null) continue;
                for (int i = 0; i < view.Count; i++) lines.Add(BandLine(band, source, view[i]));
            }
            int per = Landscape ? LinesLandscape : LinesPortrait;
            Pages = new List<string[]>();
            for (int i = 0; i < lines.Count || Pages.Count == 0; i += per)
                Pages.Add(lines.Skip(i).Take(per).ToArray());
        }

        internal static string PageLabel(int index, int count) { return "Strona " + (index + 1) + " z " + count; }

        // Font size (points) that fits the widest line and a full page in a page of w x h points.
        internal float FitSize(float w, float h)
        {
            int chars = Math.Max(40, Pages.SelectMany(p => p).Select(l => l.Length).DefaultIfEmpty(0).Max());
            int per = Landscape ? LinesLandscape : LinesPortrait;
            return Math.Min(10f, Math.Min((h - 2 * Margin) / ((per + 2) * 1.2f), (w - 2 * Margin) / (chars * 0.6f)));
        }

        /// <summary>Prepares the report and opens a non-modal preview (an MDI child when the owner is an MDI container).</summary>
        public void Show(Form owner)
        {
            Prepare();
            var form = new PreviewForm(Pages, string.IsNullOrEmpty(FileName) ? "" : Path.GetFileNameWithoutExtension(FileName));
            if (owner != null && owner.IsMdiContainer) form.MdiParent = owner;
            form.Show();
        }

        /// <summary>Prepares the report and prints it on PrintSettings.Printer (after a print dialog when ShowDialog is set).</summary>
        public void Print()
        {
            Prepare();
            using (var pd = new PrintDocument())
            {
                pd.DocumentName = string.IsNullOrEmpty(FileName) ? "Raport" : Path.GetFileNameWithoutExtension(FileName);
                string printer = PrintSettings.Printer;
                // Mono throws on an unknown PrinterName, so only an installed printer is set.
                if (!string.IsNullOrEmpty(printer) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(printer))
                    pd.PrinterSettings.PrinterName = printer;
                else if (!string.IsNullOrEmpty(printer) && !PrintSettings.ShowDialog) { NoPrinter(printer); return; }
                if (PrintSettings.ShowDialog)
                    using (var dlg = new PrintDialog { Document = pd, UseEXDialog = true })
                        if (dlg.ShowDialog() != DialogResult.OK) return;
                if (!pd.PrinterSettings.IsValid) { NoPrinter(pd.PrinterSettings.PrinterName); return; }
                int index = 0;
                pd.BeginPrint += (s, e) => index = 0;
                pd.PrintPage += (s, e) =>
                {
                    Graphics g = e.Graphics;
                    g.ResetTransform(); // Mono reuses one Graphics for all pages
                    g.PageUnit = GraphicsUnit.Point;
                    // Pages go out portrait; a landscape report is drawn turned by 90 degrees (Mono hands
                    // landscape jobs to CUPS in a way that turns pages 2+ again).
                    float a = e.PageBounds.Width * 0.72f, b = e.PageBounds.Height * 0.72f;
                    float w = Math.Min(a, b), h = Math.Max(a, b);
                    if (Landscape) { g.TranslateTransform(0, h); g.RotateTransform(-90); float t = w; w = h; h = t; }
                    float size = FitSize(w, h);
                    // World units (= points here): Mono scales GraphicsUnit.Point fonts by 96/72 on printers.
                    using (var font = new Font(FontFamily.GenericMonospace, size, GraphicsUnit.World))
                    {
                        string[] page = Pages[index];
                        for (int i = 0; i < page.Length; i++)
                            g.DrawString(page[i], font, Brushes.Black, Margin, Margin + i * size * 1.2f);
                        g.DrawString(PageLabel(index, Pages.Count), font, Brushes.Black, Margin, h - Margin - size * 1.2f);
                    }
                    e.HasMorePages = ++index < Pages.Count;
                };
                pd.Print();
            }
        }

        private static void NoPrinter(string name)
        {
            MessageBox.Show(string.IsNullOrEmpty(name) ? "Brak zainstalowanej drukarki." : "Nie znaleziono drukarki: " + name, "Drukowanie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Writes the prepared pages to a file (prepares the report first if needed).</summary>
        public void Export(ExportBase export, string file)
        {
            if (Pages == null) Prepare();
            export.Write(this, file);
        }

        /// <summary>Opens a plain modal editor on the template's XML; "Zapisz" writes it to FileName and loads it.</summary>
        public void Design()
        {
            using (var form = new DesignerForm(this)) form.ShowDialog();
        }

        internal void SaveTemplate(string text)
        {
            LoadFromString(text);
            string dir = Path.GetDirectoryName(Path.GetFullPath(FileName));
            Directory.CreateDirectory(dir);
            File.WriteAllText(FileName, text);
        }
    }
}
