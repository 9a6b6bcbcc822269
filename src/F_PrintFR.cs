/*
 * Lets the user pick a FastReport template for one report kind, fill it with parameters and
 * queried data, and then preview, print, export to PDF or open it in the designer. On load the
 * form lists installed printers, creates the template folder if needed, fills the template list
 * through LoadTemplates and shows the parameter panels through SetupParameters. Each button calls
 * LoadReport with a TypWydruku value. LoadReport loads the chosen file, registers qFirma, and for
 * RejestSzczegolowy runs a query, shows the rows in a preview dialog and registers the resulting
 * view. The chosen template name is saved per report kind on close and reselected on the next
 * load.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using FastReport;
using FastReport.Export;
using FastReport.Export.Pdf;
using gReGNETTools;

namespace LorsaZa
{
    public partial class F_PrintFR : Form
    {
        #region Zmienne i stałe
        private int currID = -1;
        /// <summary>
        /// Set by the caller through CurrUID; the RejestSzczegolowy query inserts it as text into
        /// the b.UID_Rejonu filter.
        /// </summary>
        private Guid currUID = Guid.Empty;
        private Int16 currShortID = -1;
        private string currTextID = "";
        private string currName = "";
        private decimal currDecimalValue;
        private bool currBoolValue;
        private string rptFileName = "";
        /// <summary>
        /// Templates live in a Wzorce subfolder of the executable's folder, inside a further
        /// subfolder named after CommonInfo.ModuleName.
        /// </summary>
        private string reportPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "Wzorce\\" + CommonInfo.ModuleName );

        /// <summary>
        /// The report kind drives three things: the default template name prefix, the settings key
        /// for the last template, and which branch of SetupParameters and LoadReport runs.
        /// </summary>
        private zest _iNrZest;
        private FormSettingStore frmSettings;

        private string strSQL = "";
        DataTable qFirma = new DataTable();
        DataTable qNaglowek = new DataTable();
        DataTable qSzczegoly = new DataTable();
        DataView dvSzczegoly = new DataView();
        /// <summary>
        /// Read once from the global TypSpr setting, default "0", and compared with the GM column
        /// in the RejestSzczegolowy query.
        /// </summary>
        private Int16 _GM;

        private enum TypWydruku
        {
            Preview,
            Print,
            PDF,
            Design
        }
        #endregion

        #region Createors, Destructors
        /// <summary>
        /// The date range defaults to the current month so far. For example, on the 15th it runs
        /// from the 1st to the 15th.
        /// </summary>
        public F_PrintFR( zest nrZest )
        {
            InitializeComponent();
            _iNrZest = nrZest;
            dtpDoDnia.Value = DateTime.Now.Date;
            // Derived from dtpDoDnia, so dtpDoDnia must be set first.
            dtpOdDnia.Value = new DateTime( dtpDoDnia.Value.Year, dtpDoDnia.Value.Month, 1 );

            frmSettings = new FormSettingStore(this.Name);
            _GM = Convert.ToInt16(frmSettings.GetGlobalAppSettingValue("TypSpr", "0"));
        }
        #endregion

        #region Properties
        public int CurrID
        {
            set { currID = value; }
            get { return currID; }
        }

        public Guid CurrUID
        {
            set { currUID = value; }
            get { return currUID; }
        }

        public Int16 CurrShortID
        {
            set { currShortID = value; }
            get { return currShortID; }
        }

        public string CurrTextID
        {
            set { currTextID = value; }
            get { return currTextID; }
        }

        public decimal CurrDecimalValue
        {
            set { currDecimalValue = value; }
            get { return currDecimalValue; }
        }

        /// <summary>
        /// Falls back to the report kind's enum name when no name was given. LoadReport passes the
        /// result as the "Nazwa" report parameter.
        /// </summary>
        public string CurrName
        {
            get
            {
                if (currName == string.Empty)
                {
                    return _iNrZest.ToString();
                }
                else
                {
                    return currName;
                }
            }
            set { currName = value; }
        }

        public bool CurrBoolValue
        {
            set { currBoolValue = value; }
            get { return currBoolValue; }
        }

        /// <summary>
        /// Prefix used to find template files; LoadTemplates sets it to the enum name when it is
        /// empty.
        /// </summary>
        public string ReportFileName
        {
            set { rptFileName= value; }
            get { return rptFileName; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only RejestSzczegolowy shows the date range and status panels. For every other kind only
        /// the template picker stays visible. Status index 0 is selected here because LoadReport
        /// reads it to choose the sign filter.
        /// </summary>
        private void SetupParameters()
        {
            cbStatus.SelectedIndex = 0;

            switch (_iNrZest)
            {
                case zest.RejestSzczegolowy:
                    panZakresDat.Visible = true;
                    panStatus.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Lists every .frx file in reportPath whose name starts with rptFileName. For example, a
        /// prefix of RejestSzczegolowy matches RejestSzczegolowy.frx and RejestSzczegolowy_A.frx,
        /// shown without the extension. When nothing matches, the bare prefix is listed, so the
        /// combo is never empty.
        /// </summary>
        private void LoadTemplates()
        {
            string lastReport = frmSettings.GetSettingValue(this, _iNrZest.ToString(), _iNrZest.ToString());

            if (rptFileName == "") { rptFileName = _iNrZest.ToString(); };
            cbSzablon.Items.Clear();
            if (Directory.Exists(reportPath))
                foreach (string fileName in Directory.GetFiles(reportPath, rptFileName + "*.frx"))
                {
                    cbSzablon.Items.Add(Path.GetFileNameWithoutExtension(fileName));
                }
            if (cbSzablon.Items.Count == 0)
                cbSzablon.Items.Add(rptFileName);
            // If the saved name is no longer listed, FindStringExact gives -1 and the next check
            // falls back to the first entry.
            if (lastReport.Length > 0)
                cbSzablon.SelectedIndex = cbSzablon.FindStringExact(lastReport);
            if (cbSzablon.SelectedIndex == -1)
                cbSzablon.SelectedIndex = 0;
        }

        /// <summary>
        /// Resolves the template file from the combo text and fills parameters and data. It then
        /// acts according to typWydruku. The form's own frReport instance is reused for existing
        /// files.
        /// </summary>
        private void LoadReport(TypWydruku typWydruku)
        {
            bool _bolOpen = false;

            if (cbSzablon.Text == "") { rptFileName = _iNrZest.ToString(); };
            string reportName = System.IO.Path.Combine( reportPath, (cbSzablon.Text == "" ? rptFileName : cbSzablon.Text) + ".frx" );

            // A missing file stops every action except Design. Design gets a fresh Report whose
            // FileName points at the missing path, so the designer has a target file.
            if (!File.Exists(reportName))
            {
                if (typWydruku != TypWydruku.Design)
                {
                    MessageBox.Show("Brak definicji raportu: " + rptFileName + " w lokalizacji: " + reportPath, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                frReport = new FastReport.Report();
                frReport.FileName = reportName;
            }
            else
            {
                frReport.Load(reportName);
            }

            // qFirma must be filled before RegisterData, because it is reassigned by the out
            // parameter.
            Otworz_qFirma();
            frReport.SetParameterValue("Nazwa", CurrName);
            frReport.SetParameterValue("AppVersion", CommonInfo.AppVersion);
            frReport.SetParameterValue("ModuleName", CommonInfo.ModuleName);
            frReport.SetParameterValue("UserName", CommonInfo.UserName);

            frReport.RegisterData(qFirma, "qFirma");


            switch (_iNrZest)
            {
                case zest.RejestSzczegolowy:
                    frReport.SetParameterValue("DataOd", dtpOdDnia.Value.Date );
                    frReport.SetParameterValue("DataDo", dtpDoDnia.Value.Date);
                    frReport.SetParameterValue("TypDok", cbStatus.Text.ToUpper() );

                    strSQL = @"SELECT w.OkresSpraw, w.OkresKorygowany, d.NrEwid, ABS(w.Wartosc+w.KwotaVAT) AS Wartosc, w.VAT, NazwaSkladnika=s.Nazwa,  
                                            w.NrWlasnyDokFisk, w.DataDokFisk, w.NrWydrukuFisk,
                                            Fakura=(SELECT TOP 1 Faktura FROM cztKartotekaDecyzji WHERE (UID_Decyzji=w.UID_Decyzji) AND (DataZmiany<=o.DataDo) ORDER BY DataZmiany DESC)
                                            FROM cztWymiary w
                                            INNER JOIN cztSkladniki s ON w.UID_Skladnika=s.UID 
                                            INNER JOIN fksOkresySpraw o ON w.OkresSpraw=o.Symbol
                                            INNER JOIN cztDecyzje d On w.UID_Decyzji=d.UID
                                            INNER JOIN cztLokale l ON d.UID_Lokalu=l.UID
                                            INNER Join cztBudynki b ON l.UID_Budynku=b.UID
                                            WHERE w.DataDokFisk BETWEEN '{0}' AND '{1}' AND (b.UID_Rejonu='{2}' ) AND w.Wartosc{3}0 AND 
                                            (SELECT TOP 1 GM FROM cztKartotekaDecyzji kd INNER JOIN czsTypySprawozdan ts ON kd.TypSpr = ts.typ WHERE (UID_Decyzji=w.UID_Decyzji) AND (DataZmiany<=o.DataDo) ORDER BY DataZmiany DESC) = {4}
                                            ORDER BY NrWydrukuFisk";
                    // Placeholders: {0} and {1} are the dates as yyyyMMdd, {2} is CurrUID, {3}
                    // picks the sign filter and {4} is _GM. For example, status index 1 turns the
                    // condition into "w.Wartosc<0", while the selected column is still wrapped in
                    // ABS.
                    strSQL = string.Format(strSQL, dtpOdDnia.Value.Date.ToString("yyyyMMdd"), dtpDoDnia.Value.Date.ToString("yyyyMMdd"), CurrUID.ToString(), (cbStatus.SelectedIndex == 0 ? ">=0" : "<0"), _GM);

                    if (gReGNETTools.CommonInfo.OpenSQLDataTable(strSQL, out qSzczegoly))
                    {
                        if (qSzczegoly.Rows.Count>0)
                        { _bolOpen = true; }
                    }

                    // The view wraps the table even when the query failed or returned no rows. In
                    // that case the preview dialog still opens and the "Brak danych" message
                    // follows after it.
                    dvSzczegoly = new DataView( qSzczegoly );

                    // dvSzczegoly is passed by ref, so the report gets whatever view the dialog
                    // leaves there. Cancel abandons the whole action, including Design.
                    using (gReGNETTools.F_PreviewTable frmPreviewTable = new gReGNETTools.F_PreviewTable(ref dvSzczegoly))
                    {
                        frmPreviewTable.WindowState = FormWindowState.Maximized;
                        frmPreviewTable.BringToFront();
                        if (frmPreviewTable.ShowDialog() == DialogResult.Cancel) { return; }
                    }

                    frReport.RegisterData(dvSzczegoly, "qSzczegoly");

                    break;
            }

            // _bolOpen is set only in the RejestSzczegolowy branch, and only when rows came back.
            // Every other zest value, and an empty result, ends with the "Brak danych" message and
            // nothing is printed; Design still opens the designer.
            if (!_bolOpen && typWydruku != TypWydruku.Design)
            {
                MessageBox.Show("Brak danych do wydruku", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            switch (typWydruku)
            {
                case TypWydruku.Preview:
                    frReport.Show(MdiParent);
                    break;
                case TypWydruku.Print:
                    // With a printer chosen, the print dialog is suppressed and that printer is
                    // used. Otherwise PrintSettings are left unchanged.
                    if (cbPrinters.SelectedItem != null)
                    {
                        frReport.PrintSettings.ShowDialog = false;
                        frReport.PrintSettings.Printer = (string)cbPrinters.SelectedItem;
                    }
                    frReport.Print();
                    break;
                case TypWydruku.PDF:
                    // Prepare builds the pages before the save dialog, so the export writes an
                    // already prepared report.
                    frReport.Prepare();

                    PDFExport pdfExport = new PDFExport();
                    dlgSave.Title = "Zapisz raport do formatu PDF";
                    dlgSave.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    // The default name is a yyyyMMddHHmm timestamp, then rptFileName rather than
                    // the selected template name.
                    dlgSave.FileName = DateTime.Now.ToString("yyyyMMddHHmm") + "_" + rptFileName + ".pdf";
                    dlgSave.DefaultExt = ".pdf";
                    if ((dlgSave.ShowDialog()) == DialogResult.OK)
                    {
                        frReport.Export(pdfExport, dlgSave.FileName);
                    }
                    break;
                case TypWydruku.Design:
                    // After the designer returns, the list is rebuilt so a template saved under a
                    // new matching name can appear.
                    frReport.Design();
                    LoadTemplates();
                    break;
            }
        }

        /// <summary>
        /// Loads Nazwa and Adres of the region matching CurrentIDContext; LoadReport registers the
        /// result as qFirma.
        /// </summary>
        private void Otworz_qFirma()
        {
            gReGNETTools.CommonInfo.OpenSQLDataTable("select Nazwa, Adres from cztRejony where UID='" + gReGNETTools.CommonInfo.CurrentIDContext.ToString() + "'", out qFirma);
        }

        #endregion

        #region Events
        private void F_PrintFR_Load(object sender, EventArgs e)
        {
            // Plain user logins cannot open the designer.
            if (gReGNETTools.CommonInfo.LoginType == gReGNETTools.TypesOfLogin.User)
            {
                btnDesignReport.Visible = false;
            }

            String strPrinter;
            System.Drawing.Printing.PrinterSettings myPrntSettings = new System.Drawing.Printing.PrinterSettings();

            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                strPrinter = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                cbPrinters.Items.Add(strPrinter);
            }

            // cbPrinters is a DropDownList, so setting Text selects the matching entry, which is
            // the system default printer's name.
            cbPrinters.Text = myPrntSettings.PrinterName;

            // A failure to create the folder is ignored here. LoadTemplates then lists only the
            // bare report name.
            try
            {
                Directory.CreateDirectory(reportPath);
            }
            catch
            { };
            // Templates are listed before SetupParameters. Both must run before any button calls
            // LoadReport, which reads cbSzablon and cbStatus.
            LoadTemplates();
            SetupParameters();
        }

        private void F_PrintFR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the template name under the report kind's key; LoadTemplates reads it back on
            // the next load.
            frmSettings.SetSettingValue( this, _iNrZest.ToString(), cbSzablon.Text );
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Preview);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Print);
        }

        private void btnSaveToPDF_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.PDF);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnDesignReport_Click(object sender, EventArgs e)
        {
            LoadReport(TypWydruku.Design);
        }
        #endregion

    }
}
