/*
 * Shows the report types of one group in a read-only grid and lets the user move the selected
 * types to another group. The combo index (0, 1 or 2) is used directly as the GM value, both in
 * the LoadData query and in the UstawTyp UPDATE, so the order of the combo items must match the
 * stored values. Every change of group or status ends by calling LoadData again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using gReGNETTools;
using System.Data.SqlClient;

namespace LorsaZa
{
    public partial class F_TypySprawozdan : Form
    {
        FormSettingStore frmSettings;
        /// <summary>
        /// A new instance replaces this on every LoadData, so anything set on it, such as the
        /// filter from FilterIt, lasts only until the next reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        SqlDataAdapter da;
        SqlConnection conn;

        public F_TypySprawozdan()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            // Restores the last group, defaulting to index 0. Assigning SelectedIndex raises
            // cbTyp_SelectedIndexChanged, so the grid is loaded here once before Load loads it
            // again.
            cbTyp.SelectedIndex = Convert.ToInt32(frmSettings.GetGlobalAppSettingValue("TypSpr", "0"));
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.DataSource = bs;
            // Columns come only from the designer, bound to Typ and Nazwa, so the GM column read
            // by the query is not shown.
            dgMain.AutoGenerateColumns = false;
        }

        public void LoadData(string typ)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                conn = new SqlConnection(CommonInfo.ConnectionString);
                // Filters by the combo index, not by the typ argument. For example, the TBS entry
                // gives GM=1.
                SqlCommand cmd = new SqlCommand(string.Format("select Typ, Nazwa, GM from czsTypySprawozdan where GM={0}", cbTyp.SelectedIndex), conn);
                conn.Open();
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            conn.Close();
            // The grid and navigator are rebound to the new source. After a SQL error that source
            // has no data, so the grid shows empty.
            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // typ is used only to reselect a row. If a row with that Typ is found it becomes
            // current; otherwise the first row stays current. An empty string skips the search.
            if (typ != string.Empty)
            {
                int idx = bs.Find("Typ", typ);
                if (idx >= 0)
                {
                    bs.Position = idx;
                }
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frmFilt = new F_FilterBuilderForm();
            frmFilt.Fields4Filter = new string[] { "Nazwa"};
            frmFilt.FieldsNames = new string[] { "Nazwa"};
            frmFilt.Fields4FilterType = new string[] { "S"};
            frmFilt.DefaultField = "Nazwa";
            frmFilt.Location = new Point(Location.X + 20, Location.Y + 20);
            frmFilt.ShowDialog();
            bs.Filter = frmFilt.GetFiter();
        }


        /// <summary>
        /// Sets GM to typSpr for each selected row, with one UPDATE per row keyed by Typ, then
        /// reloads the current group. Moved rows leave the grid: when viewing TBS (1), choosing
        /// Gmina runs UstawTyp(2), and those rows vanish after the reload.
        /// </summary>
        private void UstawTyp(short typSpr)
        {
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych wierszy do zmiany", "Uwaga");
                return;
            }
            if (MessageBox.Show("Czy zmienić status fiskalny zaznaczonych wierszy?", "Pyatnie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.MaxProgressValue = dgMain.SelectedRows.Count;
                frmProgress.InfoMsg = "Zmiana statusu przynależności sprawozdania";
                foreach (DataGridViewRow row in dgMain.SelectedRows)
                {
                    string typ = (string)((DataRowView)row.DataBoundItem)["typ"];
                    // Single quotes in the code are doubled so that it stays inside the SQL string
                    // literal.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE czsTypySprawozdan SET GM={0} WHERE Typ='{1}'", typSpr, typ == null ? null : typ.Replace("'", "''")));
                    frmProgress.StepProgress();
                }
                frmProgress.Close();
                LoadData(string.Empty);
            }
        }
        #region Events -----------------------------------------------------------------------------------------------------------------------------------
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void cbTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void mnuZmienNaInne_Click(object sender, EventArgs e)
        {
            // Skipped when the target is the group on view, since those rows already have that GM.
            if (cbTyp.SelectedIndex!=0) UstawTyp(0);
        }

        private void mnuZmienNaTBS_Click(object sender, EventArgs e)
        {
            if (cbTyp.SelectedIndex != 1) UstawTyp(1);
        }

        private void mnuZmienNaGmine_Click(object sender, EventArgs e)
        {
            if (cbTyp.SelectedIndex != 2) UstawTyp(2);
        }

        private void F_TypySprawozdan_Load(object sender, EventArgs e)
        {
            LoadData(string.Empty);
        }

        private void F_TypySprawozdan_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_TypySprawozdan_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_TypySprawozdan_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys first. Any key found in the accelerator table is
            // marked handled, including Print, which does nothing here.
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                acc = (Accelerators)Parametry.accelHash[key];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion


    }
}
