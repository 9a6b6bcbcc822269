// Stand-in for the FastReport report engine: plain rendering of text objects, no layout engine.
// The preview window (the prepared pages as text) and the template editor ("designer").
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FastReport
{
    /// <summary>
    /// The preview and designer in this stub are plain text boxes: the preview shows one prepared
    /// page at a time as monospaced text with previous and next buttons, and the designer edits the
    /// template's raw XML and saves it through the report, whereas FastReport previews the rendered
    /// report and designs its objects visually.
    /// </summary>
    internal class PreviewForm : Form
    {
        private readonly List<string[]> pages;
        private readonly TextBox text = new TextBox();
        private readonly Label label = new Label();
        private readonly Button prev = new Button(), next = new Button();
        private int index;

        public PreviewForm(List<string[]> pages, string name)
        {
            this.pages = pages;
            Text = "Podgląd wydruku" + (name.Length > 0 ? " - " + name : "");
            Size = new Size(1000, 700);
            text.Multiline = true; text.ReadOnly = true; text.WordWrap = false;
            text.ScrollBars = ScrollBars.Both; text.Dock = DockStyle.Fill; text.BackColor = Color.White;
            text.Font = new Font(FontFamily.GenericMonospace, 9f);
            var bar = new Panel { Dock = DockStyle.Top, Height = 34 };
            prev.Text = "< Poprzednia"; prev.SetBounds(6, 5, 110, 24); prev.Click += (s, e) => ShowPage(index - 1);
            next.Text = "Następna >"; next.SetBounds(122, 5, 110, 24); next.Click += (s, e) => ShowPage(index + 1);
            label.SetBounds(244, 9, 200, 20);
            bar.Controls.AddRange(new Control[] { prev, next, label });
            Controls.Add(text);
            Controls.Add(bar);
            Shown += (s, e) => text.Select(0, 0);
            ShowPage(0);
        }

        private void ShowPage(int i)
        {
            index = Math.Max(0, Math.Min(i, pages.Count - 1));
            text.Text = string.Join("\r\n", pages[index]);
            text.Select(0, 0);
            label.Text = Report.PageLabel(index, pages.Count);
            prev.Enabled = index > 0;
            next.Enabled = index < pages.Count - 1;
        }
    }

    internal class DesignerForm : Form
    {
        private readonly Report report;
        private readonly TextBox text = new TextBox();
        private readonly Label status = new Label();

        public DesignerForm(Report report)
        {
            this.report = report;
            Text = "Projektant raportu - " + report.FileName;
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            text.Multiline = true; text.WordWrap = false; text.AcceptsTab = true; text.AcceptsReturn = true;
            text.ScrollBars = ScrollBars.Both; text.Dock = DockStyle.Fill;
            text.Font = new Font(FontFamily.GenericMonospace, 9f);
            text.Text = report.ReportResourceString.Replace("\r\n", "\n").Replace("\n", "\r\n");
            var bar = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            var save = new Button { Text = "Zapisz" };
            var close = new Button { Text = "Zamknij", DialogResult = DialogResult.Cancel };
            save.SetBounds(6, 6, 100, 24); close.SetBounds(112, 6, 100, 24); status.SetBounds(224, 10, 640, 20);
            save.Click += (s, e) => Save();
            close.Click += (s, e) => Close();
            bar.Controls.AddRange(new Control[] { save, close, status });
            Controls.Add(text);
            Controls.Add(bar);
            CancelButton = close;
        }

        private void Save()
        {
            if (string.IsNullOrEmpty(report.FileName))
                using (var dlg = new SaveFileDialog { Filter = "Szablony raportów (*.frx)|*.frx", DefaultExt = "frx", Title = "Zapisz szablon raportu" })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    report.FileName = dlg.FileName;
                }
            try
            {
                report.SaveTemplate(text.Text);
                status.Text = "Zapisano: " + report.FileName;
                Text = "Projektant raportu - " + report.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Nie udało się zapisać szablonu:\n" + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
