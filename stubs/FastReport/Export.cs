// Stand-in for the FastReport report engine: plain rendering of text objects, no layout engine.
// PDF export of the prepared text pages through PDFsharp, with a DejaVu font so Polish letters show.
using System;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace FastReport.Export
{
    /// <summary>
    /// This stub's PDF export draws the prepared text lines in a single font on fixed A4 pages with
    /// a page label, and needs one of three listed font files, whereas FastReport renders the
    /// designed objects with their own fonts and page size.
    /// </summary>
    public abstract class ExportBase
    {
        internal abstract void Write(Report report, string file);
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        internal override void Write(Report report, string file)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new FileFontResolver();
            float w = report.Landscape ? 842f : 595f, h = report.Landscape ? 595f : 842f; // A4 in points
            float size = report.FitSize(w, h), line = size * 1.2f, m = Report.Margin;
            var font = new XFont("ReportMono", size);
            using (var pdf = new PdfDocument())
            {
                pdf.Info.Title = Path.GetFileNameWithoutExtension(file);
                for (int p = 0; p < report.Pages.Count; p++)
                {
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromPoint(w);
                    page.Height = XUnit.FromPoint(h);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        string[] lines = report.Pages[p];
                        for (int i = 0; i < lines.Length; i++)
                            if (lines[i].Length > 0) g.DrawString(lines[i], font, XBrushes.Black, new XPoint(m, m + (i + 1) * line));
                        g.DrawString(Report.PageLabel(p, report.Pages.Count), font, XBrushes.Black, new XPoint(m, h - m));
                    }
                }
                pdf.Save(file);
            }
        }
    }

    // Every typeface resolves to one TrueType file: DejaVu Sans Mono (Debian fonts-dejavu-core), else a fallback.
    internal class FileFontResolver : IFontResolver
    {
        private static readonly string[] Files =
        {
            "/usr/share/fonts/truetype/dejavu/DejaVuSansMono.ttf",
            "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "cour.ttf"),
        };
        private byte[] data;

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic) { return new FontResolverInfo("ReportMono"); }

        public byte[] GetFont(string faceName)
        {
            if (data != null) return data;
            string path = Files.FirstOrDefault(File.Exists);
            if (path == null) throw new FileNotFoundException("Brak czcionki do eksportu PDF (zainstaluj fonts-dejavu-core).", Files[0]);
            return data = File.ReadAllBytes(path);
        }
    }
}
