/*
 * Seeds and reads the data for the register tests. Each of the two regions gets one building, one
 * flat and one decision with a single starting decision row. Four documents are placed inside, on
 * the edge of and outside the From to To range. Open stores the report type for F_PrintFR before
 * opening the window from the menu. Run picks a status and previews, and Rows turns the review
 * grid into short strings that the tests compare.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using gReGNETTools;

namespace LorsaZa.Tests
{
    /// <summary>Register data: one region of this login (CurrentIDContext) and another one, each
    /// with a decision whose report type has GM 1, and fiscal documents in and out of the range.</summary>
    public static class Register
    {
        /// <summary>
        /// Documents fall on From plus four days and on To, which the register takes, and on the
        /// day before From, which it leaves out, so both ends of the range are tested.
        /// </summary>
        public static readonly DateTime From = new DateTime(2026, 12, 1), To = new DateTime(2026, 12, 10);
        /// <summary>
        /// The same decision serves the whole run. Seed deletes its old rows each time, so the Guid
        /// can be reused, and tests add Change rows to it.
        /// </summary>
        public static readonly Guid Decision = Guid.NewGuid();

        public static void Seed()
        {
            foreach (string t in new[] { "cztRejony", "cztBudynki", "cztLokale", "cztDecyzje", "cztKartotekaDecyzji", "czsTypySprawozdan", "fksOkresySpraw", "cztSkladniki", "cztWymiary" })
                Db.Exec("DELETE FROM " + t);
            Guid skladnik = Guid.NewGuid(), other = Guid.NewGuid();
            // The first region takes the login's UID, so its decision is the one the register
            // shows. The second region's new UID keeps EW/2 out.
            Db.Exec("INSERT INTO cztRejony (UID, Nazwa, Adres) VALUES (@p0, 'Rejon Północny', 'ul. Długa 1')", CommonInfo.CurrentIDContext);
            Db.Exec("INSERT INTO cztSkladniki (UID, Nazwa, JM, VAT, Par) VALUES (@p0, 'Woda zimna', 'm3', '8', 1)", skladnik);
            // T has GM 1, matching the TypSpr 1 that Open stores by default; G has GM 2.
            Db.Exec("INSERT INTO czsTypySprawozdan (Typ, Nazwa, GM) VALUES ('T', 'TBS', 1), ('G', 'Gmina', 2)");
            // The documents' period ends on the last day of the month before From. Decision rows
            // dated after that end are not taken, as RuleTests shows.
            Db.Exec("INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2026/11', @p0, @p1)", new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
            Decisions(CommonInfo.CurrentIDContext, Decision, "EW/1");
            Decisions(Guid.NewGuid(), other, "EW/2");
            // There are four documents: 11 is in range; 12 is a negative correction dated To; 13
            // falls one day before From; and 21 belongs to the other region's decision.
            Document(Decision, skladnik, 100, 8, From.AddDays(4), 11);
            Document(Decision, skladnik, -50, -4, To, 12);
            Document(Decision, skladnik, 70, 0, From.AddDays(-1), 13);
            Document(other, skladnik, 100, 8, From.AddDays(4), 21);
        }

        private static void Decisions(Guid region, Guid decision, string nrEwid)
        {
            Guid budynek = Guid.NewGuid(), lokal = Guid.NewGuid();
            Db.Exec("INSERT INTO cztBudynki (UID, UID_Rejonu) VALUES (@p0, @p1)", budynek, region);
            Db.Exec("INSERT INTO cztLokale (UID, UID_Budynku) VALUES (@p0, @p1)", lokal, budynek);
            Db.Exec("INSERT INTO cztDecyzje (UID, NrEwid, UID_Lokalu) VALUES (@p0, @p1, @p2)", decision, nrEwid, lokal);
            // Every decision starts with a row of type T dated well before the period.
            Change(decision, new DateTime(2026, 1, 1), "T");
        }

        public static void Change(Guid decision, DateTime date, string typSpr)
        {
            Db.Exec("INSERT INTO cztKartotekaDecyzji (UID, UID_Decyzji, DataZmiany, TypSpr, Faktura) VALUES (@p0, @p1, @p2, @p3, 1)", Guid.NewGuid(), decision, date, typSpr);
        }

        private static void Document(Guid decision, Guid skladnik, decimal wartosc, decimal vat, DateTime date, int nrWydruku)
        {
            // The period, OkresKorygowany and the VAT rate are fixed. The own document number is
            // FV/ followed by the print number.
            Db.Exec("INSERT INTO cztWymiary (UID, UID_Decyzji, UID_Skladnika, OkresSpraw, OkresKorygowany, Wartosc, KwotaVAT, VAT, NrWlasnyDokFisk, DataDokFisk, NrWydrukuFisk) " +
                "VALUES (@p0, @p1, @p2, '2026/11', '', @p3, @p4, '8', @p5, @p6, @p7)", Guid.NewGuid(), decision, skladnik, wartosc, vat, "FV/" + nrWydruku, date, nrWydruku);
        }

        /// <summary>The register window of the current region (TypSpr 1), opened from the menu,
        /// with the date range set.</summary>
        public static F_PrintFR Open(string typSpr = "1")
        {
            // The type is stored before the window opens. RuleTests opens a new window to see a
            // changed value take effect.
            new FormSettingStore("F_PrintFR").SetGlobalAppSettingValue("TypSpr", typSpr);
            F_PrintFR f = (F_PrintFR)Ui.Open("Rejestr szczegółowy");
            Ui.Get<DateTimePicker>(f, "dtpOdDnia").Value = From;
            Ui.Get<DateTimePicker>(f, "dtpDoDnia").Value = To;
            return f;
        }

        /// <summary>The rows that the review window shows: NrEwid, Wartosc and NrWydrukuFisk.</summary>
        public static List<string> Rows(Form previewTable)
        {
            // Wartosc is shown with at most two decimals in the invariant culture: 108.00 gives
            // 108, and 12.50 would give 12.5.
            return Ui.Get<DataGridView>(previewTable, "dgView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["NrEwid"].Value + " " + Convert.ToDecimal(r.Cells["Wartosc"].Value).ToString("0.##", CultureInfo.InvariantCulture) + " " + r.Cells["NrWydrukuFisk"].Value)
                .ToList();
        }

        /// <summary>Runs the register with that status and gives the review window's rows; the
        /// review is cancelled, so nothing is printed.</summary>
        public static List<string> Run(F_PrintFR f, int status)
        {
            List<string> rows = null;
            // rows stays null if no review window appears.
            Ui.Get<ComboBox>(f, "cbStatus").SelectedIndex = status;
            using (new Modals(t => { rows = Rows(t); Modals.Cancel(t); }))
                Ui.Get<Button>(f, "btnPreview").PerformClick();
            return rows;
        }
    }
}
