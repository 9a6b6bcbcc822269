/*
 * Checks the rules and error paths behind the jobs. These cover printer tests and saving in
 * F_Parametry, the key handlers of the list forms, and the messages for no selection, no data, a
 * missing template and a failing statement. They also cover the register's choice of rows and
 * where a list form reopens. Message texts captured through Modals are compared with the expected
 * ones. The printer list file and the renamed table are put back in finally blocks so later tests
 * see them unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gReGNETTools;
using Xunit;

namespace LorsaZa.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    public class RuleTests : IDisposable
    {
        public void Dispose() { Ui.Close(); }

        /// <summary>
        /// Clicks a button on an open F_Parametry and returns the texts of the messages captured
        /// while Modals was active. An empty array means no message appeared.
        /// </summary>
        private static string[] Test(F_Parametry p, string buttonName)
        {
            using (Modals m = new Modals())
            {
                Ui.Get<Button>(p, buttonName).PerformClick();
                Ui.Pump(200);
                return m.Texts.ToArray();
            }
        }

        [Fact]
        public void ParametryTestReportsMissingPortBrokenPortAndUnknownModel()
        {
            string printers = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DrukarkiFiskalne.txt");
            string saved = File.ReadAllText(printers);
            // Port COM7 gets a line whose model the program does not recognise. The file's old
            // text is written back in finally.
            File.AppendAllText(printers, "COM7||1.0|XYZ|123|A 23%\n");
            try
            {
                using (F_Parametry p = new F_Parametry())
                {
                    p.Show();
                    ComboBox port = Ui.Get<ComboBox>(p, "cbCOMPortMain");
                    // No port, an unlisted port and the unrecognised COM7 give three outcomes. The
                    // first two each give a message; COM7 gives no message but a status of nie
                    // rozpoznano followed by the VAT rates.
                    port.Text = "";
                    Assert.Equal(new[] { "Port komunikacyjny nie jest wybrany" }, Test(p, "btnTestMainPrinter"));
                    port.Text = "COM9";
                    Assert.Equal(new[] { "Wystąpił problem z komunikacją" }, Test(p, "btnTestMainPrinter"));
                    Ui.Get<ComboBox>(p, "cbCOMportCorrect").Text = "COM7";
                    Assert.Empty(Test(p, "btnTestCorrectPrinter"));
                    Assert.Equal("nie rozpoznano\r\nStawki VAT:\r\nA 23%", Ui.Get<TextBox>(p, "tbPrinterStsCorrect").Text);
                }
            }
            finally
            {
                File.WriteAllText(printers, saved);
            }
        }

        [Fact]
        public void ParametrySaveRefusesEqualOrUnknownNumbersButKeepsNpLetterAndReportType()
        {
            FormSettingStore store = new FormSettingStore("F_Parametry");
            // Both stored unique numbers are cleared and a main port of COM5 is stored, so any
            // save that got through would change them.
            store.SetGlobalAppSettingValue("MainFiscalNo", "");
            store.SetGlobalAppSettingValue("CorrectFiscalNo", "");
            store.SetGlobalAppSettingValue("MainFiscalPort", "COM5");
            string refused = "Drukarka do korekt i drukarka główna mają ten sam numer unikatowy, musisz wybrać dwie różne drukarki";
            // With no ports, both numbers stay empty; with COM1 on both sides, both tests read the
            // same printer. Either way the numbers match and the save is refused.
            foreach (string correctPort in new[] { "", "COM1" })
                using (F_Parametry p = new F_Parametry())
                {
                    p.Show();
                    Ui.Get<ComboBox>(p, "cbCOMPortMain").Text = correctPort == "" ? "" : "COM1";
                    Ui.Get<ComboBox>(p, "cbCOMportCorrect").Text = correctPort;
                    if (correctPort != "")
                    {
                        Test(p, "btnTestMainPrinter");
                        Test(p, "btnTestCorrectPrinter");
                    }
                    // The refused save still stores the NP letter and the report type (index 2 is
                    // stored as 2), while the main port stays COM5.
                    Ui.Get<TextBox>(p, "tbStawkaNP").Text = "E";
                    Ui.Get<ComboBox>(p, "cbTypSprawozdania").SelectedIndex = 2;
                    Assert.Equal(new[] { refused }, Test(p, "btnSave"));
                    Assert.Equal("E", store.GetGlobalAppSettingValue("NPVatLetter", ""));
                    Assert.Equal("2", store.GetGlobalAppSettingValue("TypSpr", ""));
                    Assert.Equal("COM5", store.GetGlobalAppSettingValue("MainFiscalPort", ""));
                    // These are reset so the second pass proves its own save.
                    store.SetGlobalAppSettingValue("NPVatLetter", "");
                    store.SetGlobalAppSettingValue("TypSpr", "0");
                }
        }

        [Fact]
        public void NpVatBoxTakesOnlyLettersAToF()
        {
            using (F_Parametry p = new F_Parametry())
                foreach (char c in "aFgZ1\b")
                {
                    // Handled true means the key is blocked. The letters a and F pass whatever
                    // their case, and so does backspace; g, Z and 1 are blocked.
                    KeyPressEventArgs e = new KeyPressEventArgs(c);
                    Ui.Call(p, "tbStawkaNP_KeyPress", p, e);
                    Assert.Equal("gZ1".IndexOf(c) >= 0, e.Handled);
                }
        }

        [Fact]
        public void AcceleratorsRunTheirActionAndOtherKeysStayUnhandled()
        {
            Form f = Ui.Open("Typy lokali");
            // F5 has no action and stays unhandled. Ctrl+F opens the filter dialog, which is then
            // cancelled. Escape is handled and disposes the form.
            KeyEventArgs other = new KeyEventArgs(Keys.F5);
            Ui.Call(f, "F_TypyLokali_KeyDown", f, other);
            Assert.False(other.Handled);
            using (Modals m = new Modals(Modals.Cancel))
            {
                Ui.Call(f, "F_TypyLokali_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.F));
                Assert.Equal(new[] { "Filtrowanie danych" }, m.Texts);
            }
            KeyEventArgs esc = new KeyEventArgs(Keys.Escape);
            Ui.Call(f, "F_TypyLokali_KeyDown", f, esc);
            Assert.True(esc.Handled);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ChangeWithNoSelectedRowShowsMessageAndChangesNothing()
        {
            Db.Exec("DELETE FROM czsTypyLokali");
            Db.Exec("INSERT INTO czsTypyLokali (UID, Nazwa, Par) VALUES (@p0, 'Lokal', 0)", Guid.NewGuid());
            Form f = Ui.Open("Typy lokali");
            // With no row selected, the flip only shows a warning, and no row gains Par 1.
            Ui.Get<DataGridView>(f, "dgMain").ClearSelection();
            using (Modals m = new Modals())
            {
                Ui.Get<ToolStripButton>(f, "btnZmienStatus").PerformClick();
                Assert.Equal(new[] { "Uwaga: Nie zaznaczono żadnych wierszy do zmiany" }, m.Texts);
            }
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM czsTypyLokali WHERE Par=1")));
        }

        [Fact]
        public void ListFormReopensWhereItWasClosed()
        {
            F_Main main = Ui.Main();
            Form f = Ui.Menu(main, "Składniki do fiskalizacji");
            // Bounds set on one instance come back on a new one opened from the menu, so the form
            // saves its place on close and restores it on open.
            f.Bounds = new Rectangle(40, 30, 500, 320);
            Ui.Pump();
            f.Close();
            Form again = Ui.Menu(main, "Składniki do fiskalizacji");
            Assert.Equal(new Rectangle(40, 30, 500, 320), again.Bounds);
        }

        [Fact]
        public void FailingStatementReachesTheUserAsTheFormsError()
        {
            // Renaming the table makes the form's query fail. The first message starts with Błąd:
            // and names the table. The name is restored in finally for later tests.
            Db.Exec("ALTER TABLE czsTypyLokali RENAME TO czsTypyLokali_x");
            try
            {
                using (Modals m = new Modals())
                {
                    Ui.Open("Typy lokali");
                    Assert.StartsWith("Błąd: ", m.Texts.First());
                    Assert.Contains("czsTypyLokali", m.Texts.First());
                }
            }
            finally
            {
                Db.Exec("ALTER TABLE czsTypyLokali_x RENAME TO czsTypyLokali");
            }
        }

        [Fact]
        public void RegisterTakesStatusSavedReportTypeAndNewestDecisionRowUpToPeriodEnd()
        {
            Register.Seed();
            F_PrintFR f = Register.Open();
            // Status 0 gives document 11, worth 100 + 8 = 108. Status 1 gives the correction 12,
            // whose -50 and -4 are shown as 54.
            Assert.Equal(new[] { "EW/1 108 11" }, Register.Run(f, 0));
            Assert.Equal(new[] { "EW/1 54 12" }, Register.Run(f, 1));

            // A change to G dated after the period end is ignored. One dated inside the period
            // becomes the newest row up to that end, so TypSpr 1 finds nothing and the no-data
            // message is cancelled. A window opened with TypSpr 2, which matches G's GM, lists the
            // row again.
            Register.Change(Register.Decision, new DateTime(2026, 12, 5), "G");
            Assert.Equal(new[] { "EW/1 108 11" }, Register.Run(f, 0));
            Register.Change(Register.Decision, new DateTime(2026, 11, 15), "G");
            using (new Modals(Modals.Cancel))
                Assert.Empty(Register.Run(f, 0));
            Assert.Equal(new[] { "EW/1 108 11" }, Register.Run(Register.Open("2"), 0));
        }

        [Fact]
        public void RegisterWithNoRowsSaysSo()
        {
            Register.Seed();
            // TypSpr 0 matches no seeded report type, since their GM values are 1 and 2. So the
            // empty review window is followed by the no-data warning.
            F_PrintFR f = Register.Open("0");
            using (Modals m = new Modals(Modals.Ok, Modals.Ok))
            {
                Ui.Get<Button>(f, "btnPreview").PerformClick();
                Assert.Equal(new[] { "Podgląd danych do wydruku", "Uwaga: Brak danych do wydruku" }, m.Texts);
            }
        }

        [Fact]
        public void MissingTemplateStopsPreviewButDesignCreatesIt()
        {
            Register.Seed();
            F_PrintFR f = Register.Open();
            // A fresh name makes sure no template file exists for it yet.
            string name = "Rejest_" + Guid.NewGuid().ToString("N");
            f.ReportFileName = name;
            Ui.Call(f, "LoadTemplates");
            using (Modals m = new Modals())
            {
                Ui.Get<Button>(f, "btnPreview").PerformClick();
                Assert.StartsWith("Ostrzeżenie: Brak definicji raportu: " + name, m.Texts.Single());
            }
            // The design path writes the .frx and adds the name to cbSzablon. Its first dialog is
            // accepted, and the designer is saved with Zapisz and then closed.
            using (new Modals(Modals.Ok, d =>
            {
                Ui.All(d).OfType<Button>().First(b => b.Text == "Zapisz").PerformClick();
                d.Close();
            }))
                Ui.Get<Button>(f, "btnDesignReport").PerformClick();
            Assert.Contains(name, Ui.Get<ComboBox>(f, "cbSzablon").Items.Cast<string>());
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wzorce", "LorsaZa", name + ".frx")));
        }

        [Fact]
        public void PodajNumerFisWithOnlyFisNoDisablesDateAndOwnNumber()
        {
            // Passing true leaves only the fiscal number editable.
            using (F_PodajNumerFis f = new F_PodajNumerFis(true))
            {
                Assert.False(Ui.Get<DateTimePicker>(f, "dtpDataFisk").Enabled);
                Assert.False(Ui.Get<TextBox>(f, "tbMainFisNo").Enabled);
                Assert.True(Ui.Get<NumericUpDown>(f, "nudCurFisNo").Enabled);
            }
        }
    }
}
