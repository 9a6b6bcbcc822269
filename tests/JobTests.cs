/*
 * Drives each job of the program from F_Main's menu, as a user would, and checks what ends up in
 * the grids, the saved settings, an exported CSV file and the text of a saved PDF. Dialogs that a
 * click opens are answered by the delegates passed to Modals, in a using block around the click
 * that opens them. xUnit makes a new instance for each test and disposes it afterwards, so Dispose
 * runs once after every test. The list and register tests delete and reseed the tables they read,
 * so they don't depend on rows left by other tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using gReGNETTools;
using Xunit;

namespace LorsaZa.Tests
{
    /// <summary>One test a job of the program, each started from F_Main's menu as a user does.</summary>
    public class JobTests : IDisposable
    {
        public void Dispose() { Ui.Close(); }

        [Fact]
        public void MainMenuOpensEveryForm()
        {
            // The main window must be an MDI container, since the menu opens the lists and the
            // register inside it.
            F_Main main = Ui.Main();
            Assert.True(main.IsMdiContainer);
            using (Modals m = new Modals(p => Ui.Get<Button>(p, "btnExit").PerformClick()))
            {
                // The parameters window opens as a modal dialog. The menu call gives null, the
                // only dialog seen is titled Parametry systemu, and the delegate above leaves it
                // through btnExit so the test can go on.
                Assert.Null(Ui.Menu(main, "Parametry drukarek fiskalnych..."));
                Assert.Equal("Parametry systemu", m.Texts.Single());
            }
            Assert.IsType<F_Skladniki>(Ui.Menu(main, "Składniki do fiskalizacji"));
            Assert.IsType<F_TypyLokali>(Ui.Menu(main, "Typy lokali"));
            Assert.IsType<F_TypySprawozdan>(Ui.Menu(main, "Typy sprawozdań"));
            F_PrintFR print = Assert.IsType<F_PrintFR>(Ui.Menu(main, "Rejestr szczegółowy"));
            // The register starts on the region of the current login, CommonInfo.CurrentIDContext.
            Assert.Equal(CommonInfo.CurrentIDContext, print.CurrUID);
            // There are four children: the three lists and the register. The modal parameters
            // window is not one of them.
            Assert.Equal(4, main.MdiChildren.Length);
        }

        [Fact]
        public void ParametryTestsBothPrintersAndSavesThem()
        {
            string mainSts = null, correctSts = null;
            // Both printers are tested and saved in one pass of the dialog. The status texts are
            // read before btnSave is clicked, while the dialog is still open.
            using (new Modals(p =>
            {
                Ui.Get<ComboBox>(p, "cbCOMPortMain").Text = "COM1";
                Ui.Get<ComboBox>(p, "cbCOMportCorrect").Text = "COM2";
                Ui.Get<Button>(p, "btnTestMainPrinter").PerformClick();
                Ui.Get<Button>(p, "btnTestCorrectPrinter").PerformClick();
                mainSts = Ui.Get<TextBox>(p, "tbPrinterStsMain").Text;
                correctSts = Ui.Get<TextBox>(p, "tbPrinterStsCorrect").Text;
                Ui.Get<Button>(p, "btnSave").PerformClick();
            }))
                Ui.Open("Parametry drukarek fiskalnych...");

            // The main printer on COM1 reports its model and version, its unique number, its tax
            // number and the VAT letters A to E, one per line, joined by CRLF. The correcting
            // printer on COM2 is checked only at its start.
            Assert.Equal("Model Novitus Deon E, wersja 2.03\r\nNr unikatowy ABC12345678\r\nNr NIP 5250001090\r\nStawki VAT:\r\nA 23%\r\nB 8%\r\nC 5%\r\nD 0%\r\nE zw.", mainSts);
            Assert.StartsWith("Model Novitus Bono E, wersja 1.07\r\nNr unikatowy ABC87654321", correctSts);
            // A new dialog shows the saved ports, which proves that btnSave stored them.
            using (F_Parametry again = new F_Parametry())
            {
                Assert.Equal("COM1", Ui.Get<ComboBox>(again, "cbCOMPortMain").Text);
                Assert.Equal("COM2", Ui.Get<ComboBox>(again, "cbCOMportCorrect").Text);
            }
            FormSettingStore store = new FormSettingStore("F_Parametry");
            // Saving also keeps each printer's unique number, the ABC value from its status text,
            // under its own key.
            Assert.Equal("ABC12345678", store.GetGlobalAppSettingValue("MainFiscalNo", ""));
            Assert.Equal("ABC87654321", store.GetGlobalAppSettingValue("CorrectFiscalNo", ""));

            string typSpr = store.GetGlobalAppSettingValue("TypSpr", "");
            // A different report type is picked so that a save would show. With "2" stored, index
            // 1 is chosen; otherwise index 2 is chosen. Escape then leaves the dialog, and the
            // stored value must be unchanged.
            using (new Modals(p =>
            {
                Ui.Get<ComboBox>(p, "cbTypSprawozdania").SelectedIndex = typSpr == "2" ? 1 : 2;
                Ui.Call(p, "ProcessDialogKey", Keys.Escape);
            }))
                Ui.Open("Parametry drukarek fiskalnych...");
            Assert.Equal(typSpr, store.GetGlobalAppSettingValue("TypSpr", ""));
        }

        /// <summary>Lists the Par of the combo, filters on part of a name, exports the grid and
        /// flips the selected row, in F_Skladniki or F_TypyLokali.</summary>
        private static void ListFilterExportFlip(string menu, string table, string column, string combo)
        {
            // The table is emptied first so the grid holds only the three rows below: two with Par
            // false, and Czynsz with Par true.
            Db.Exec("DELETE FROM " + table);
            foreach (var row in new[] { Tuple.Create("Kanalizacja", false), Tuple.Create("Woda zimna", false), Tuple.Create("Czynsz", true) })
                Db.Exec("INSERT INTO " + table + " (UID, Nazwa, Par) VALUES (@p0, @p1, @p2)", Guid.NewGuid(), row.Item1, row.Item2);

            Form f = Ui.Open(menu);
            DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
            // The list opens on the two Par false rows, in this order. The form leaves its
            // connection closed once the rows are loaded.
            Assert.Equal(new[] { "Kanalizacja", "Woda zimna" }, Ui.Rows(grid, column));
            Assert.Equal(ConnectionState.Closed, Ui.Get<SqlConnection>(f, "conn").State);

            // The filter dialog gets the text oda, which occurs in Woda zimna but not in
            // Kanalizacja.
            using (new Modals(fb => { Ui.Get<TextBox>(fb, "tbValue").Text = "oda"; Modals.Ok(fb); }))
                Ui.Get<ToolStripButton>(f, "btnFilter").PerformClick();
            Assert.Equal(new[] { "Woda zimna" }, Ui.Rows(grid, column));

            string csv = Path.GetTempFileName();
            using (new Modals(Modals.SaveAs(csv)))
                Ui.Get<ToolStripButton>(f, "btnExportToCSV").PerformClick();
            // The first line of the CSV is skipped as a header, so the first data line must start
            // with the filtered row; fields are split on semicolons.
            Assert.Equal("Woda zimna", File.ReadAllLines(csv)[1].Split(';')[0]);

            Ui.Select(grid, column, "Woda zimna");
            // Flipping the selected row after OK moves it out of this list. Kanalizacja coming
            // back shows that the reloaded list no longer keeps the filter.
            using (new Modals(Modals.Ok))
                Ui.Get<ToolStripButton>(f, "btnZmienStatus").PerformClick();
            Assert.Equal(new[] { "Kanalizacja" }, Ui.Rows(grid, column));
            // Index 1 of the combo lists the rows with Par true: Czynsz, and now Woda zimna.
            Ui.Get<ToolStripComboBox>(f, combo).SelectedIndex = 1;
            Assert.Equal(new[] { "Czynsz", "Woda zimna" }, Ui.Rows(Ui.Get<DataGridView>(f, "dgMain"), column));
            // Escape, sent through OnKeyDown, closes the form and disposes it.
            Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void SkladnikiListsFiltersExportsAndFlips()
        {
            // F_Skladniki and F_TypyLokali behave alike, so one helper serves both, given their
            // table and combo names.
            ListFilterExportFlip("Składniki do fiskalizacji", "cztSkladniki", "dgcNazwa", "cbTypSkladnika");
        }

        [Fact]
        public void TypyLokaliListsFiltersExportsAndFlips()
        {
            ListFilterExportFlip("Typy lokali", "czsTypyLokali", "dgcNazwa", "cbTypLokalu");
        }

        [Fact]
        public void TypySprawozdanMovesRowsToAnotherCategory()
        {
            Db.Exec("DELETE FROM czsTypySprawozdan");
            // M and U have GM 1; G has GM 0.
            Db.Exec("INSERT INTO czsTypySprawozdan (Typ, Nazwa, GM) VALUES ('M', 'Mieszkalne', 1), ('U', 'Użytkowe', 1), ('G', 'Garaże', 0)");
            // The stored TypSpr 1 selects index 1 of cbTyp when the window opens, and that index
            // lists the GM 1 rows, M and U.
            new FormSettingStore("F_Parametry").SetGlobalAppSettingValue("TypSpr", "1");

            Form f = Ui.Open("Typy sprawozdań");
            ToolStripComboBox cb = Ui.Get<ToolStripComboBox>(f, "cbTyp");
            Assert.Equal(1, cb.SelectedIndex);
            DataGridView grid = Ui.Get<DataGridView>(f, "dgMain");
            Assert.Equal(new[] { "M", "U" }, Ui.Rows(grid, "dgcTyp"));
            Assert.Equal(ConnectionState.Closed, Ui.Get<SqlConnection>(f, "conn").State);

            Ui.Select(grid, "dgcTyp", "U");
            using (new Modals(Modals.Ok))
                Ui.Get<ToolStripMenuItem>(f, "mnuZmienNaGmine").PerformClick();
            Assert.Equal(new[] { "M" }, Ui.Rows(Ui.Get<DataGridView>(f, "dgMain"), "dgcTyp"));
            cb.SelectedIndex = 2;
            Assert.Equal(new[] { "U" }, Ui.Rows(Ui.Get<DataGridView>(f, "dgMain"), "dgcTyp"));
            Ui.Call(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void RegisterOfTheRegionIsSavedToPdf()
        {
            // The review window is read and then accepted. Its single row is document 11 of EW/1,
            // worth 100 + 8 = 108. EW/2 belongs to the other region and must not reach the PDF.
            Register.Seed();
            F_PrintFR f = Register.Open();
            List<string> rows = null;
            string text = SaveToPdf(f, t => { rows = Register.Rows(t); Modals.Ok(t); });

            Assert.Equal(new[] { "EW/1 108 11" }, rows);
            Assert.Contains("EW/1", text);
            Assert.Contains("Woda zimna", text);
            Assert.Contains("Rejon Północny", text);
            Assert.DoesNotContain("EW/2", text);

            // A copy of the template with a changed heading is placed next to it. After
            // LoadTemplates, the copy is chosen by its file name without .frx, and the PDF shows
            // the new heading. The copy is deleted in finally.
            string templates = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Wzorce", "LorsaZa");
            string copy = Path.Combine(templates, "RejestSzczegolowy_kopia.frx");
            File.WriteAllText(copy, File.ReadAllText(Path.Combine(templates, "RejestSzczegolowy.frx")).Replace("Rejestr szczegółowy:", "Kopia rejestru:"));
            try
            {
                Ui.Call(f, "LoadTemplates");
                Ui.Get<ComboBox>(f, "cbSzablon").SelectedItem = "RejestSzczegolowy_kopia";
                Assert.Contains("Kopia rejestru:", SaveToPdf(f, Modals.Ok));
            }
            finally
            {
                File.Delete(copy);
            }
        }

        /// <summary>Saves the register to a PDF through "Zapisz do PDF" and gives its text.</summary>
        private static string SaveToPdf(F_PrintFR f, Action<Form> review)
        {
            // A new file name in the temp folder keeps runs apart. The review delegate answers the
            // preview window, and SaveAs answers the save dialog that follows it.
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            using (new Modals(review, Modals.SaveAs(pdf)))
                Ui.Get<Button>(f, "btnSaveToPDF").PerformClick();
            // pdftotext must be on the PATH. The output name - makes it write the text to standard
            // output, which is read to the end.
            return Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
        }

        [Fact]
        public void PodajNumerFisHandsBackTheEnteredValues()
        {
            // Passing false leaves every field enabled, unlike the true case in RuleTests.
            using (F_PodajNumerFis f = new F_PodajNumerFis(false))
            {
                using (new Modals(d =>
                {
                    Ui.Get<NumericUpDown>(d, "nudCurFisNo").Value = 1234;
                    Ui.Get<DateTimePicker>(d, "dtpDataFisk").Value = new DateTime(2026, 12, 3, 15, 20, 0);
                    Ui.Get<TextBox>(d, "tbMainFisNo").Text = "FV/77";
                    Ui.Get<Button>(d, "btnZatwierdz").PerformClick();
                }))
                    Assert.Equal(DialogResult.OK, f.ShowDialog());
                Assert.Equal(1234, f.CurrFisNo());
                // The time of day set in the picker is dropped: CurrFisDate gives the date part
                // only.
                Assert.Equal(new DateTime(2026, 12, 3), f.CurrFisDate());
                Assert.Equal("FV/77", f.CurrMainFisNo());
            }
        }
    }
}
