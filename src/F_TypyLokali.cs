/*
 * Shows the czsTypyLokali rows whose Par equals the combo box index (0 or 1) in a read-only grid,
 * and lets the user filter them by name, export them to CSV, and flip Par on the selected rows.
 * Each LoadData call builds a new BindingSource and DataTable and rebinds both the grid and the
 * navigator, so any filter set on the previous source does not carry over. Window settings are
 * applied on Shown and saved on FormClosed. Keyboard accelerators can close the form or open the
 * filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using gReGNETTools;

namespace LorsaZa
{
    /// <summary>
    /// Definicje typy lokali dla fiskalizacji dokumentu
    /// </summary>
    public partial class F_TypyLokali : Form
    {
        gReGNETTools.FormSettingStore frmSettings;
        SqlDataAdapter da;
        SqlConnection conn;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();

        public F_TypyLokali()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // Setting the index raises SelectedIndexChanged, which is wired in
            // InitializeComponent, so LoadData already runs here and then runs again in Load.
            cbTypLokalu.SelectedIndex = 0;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.DataSource = bs;
            // Only the designer columns bound to Nazwa and Par are shown, so the selected UID
            // column stays hidden.
            dgMain.AutoGenerateColumns = false;
            dgcFiskalne.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }



        /// <summary>
        /// Reloads the rows for the current combo index and, when uidPoz is not Guid.Empty, moves
        /// the current row to that UID.
        /// </summary>
        public void LoadData(Guid uidPoz)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                conn = new SqlConnection(CommonInfo.ConnectionString);

                // The combo index becomes the Par value in the query: "niefiskalny" gives Par=0
                // and "fiskalny" gives Par=1.
                SqlCommand cmd = new SqlCommand(String.Format("select UID, Nazwa, Par from czsTypyLokali where Par={0}", cbTypLokalu.SelectedIndex), conn);
                conn.Open();
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException sqle)
            {
                MessageBox.Show(sqle.Message
                    , "Błąd"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Error
                    );
            }
            // On a SqlException the message is shown and the new source is still bound without
            // data, so the grid appears empty.
            conn.Close();

            dgMain.AutoGenerateColumns = false;
            dgMain.DataSource = bs;

            bindingNavi.BindingSource = bs;

            if (uidPoz != Guid.Empty)
            {
                // Find returns -1 when the UID is not among the loaded rows. In that case the
                // position stays on the first row.
                int index = bs.Find("UID", uidPoz);
                if (index >= 0)
                {
                    bs.Position = index;
                }
            }
        }

        #region Filtres

        void FilterIt()
        {
            F_FilterBuilderForm frmFilt = new F_FilterBuilderForm();
            frmFilt.Fields4Filter = new string[] { "Nazwa" };
            frmFilt.FieldsNames = new string[] { "Nazwa" };
            frmFilt.Fields4FilterType = new string[] { "S" };
            frmFilt.DefaultField = "Nazwa";
            frmFilt.Location = new Point(Location.X + 20, Location.Y + 20);
            frmFilt.ShowDialog();
            // The returned filter string replaces any earlier filter on the current binding
            // source.
            bs.Filter = frmFilt.GetFiter();
        }

        #endregion


        #region ToolStrip


        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void btnZmienStatus_Click(object sender, EventArgs e)
        {
            // SelectedRows is used because the grid selects whole rows.
            if (dgMain.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych wierszy do zmiany", "Uwaga");
                return;
            }

            if (MessageBox.Show("Czy zmienić status fiskalny zaznaczonych wierszy?", "Pyatnie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid uidPoz;
                F_ProgressForm frmProgress = new F_ProgressForm();
                frmProgress.MaxProgressValue = dgMain.SelectedRows.Count;
                frmProgress.InfoMsg = "Zmiana statusu fiskalnego typu lokalu";
                foreach (DataGridViewRow row in dgMain.SelectedRows)
                {
                    uidPoz = (Guid)((DataRowView)row.DataBoundItem)["UID"];
                    // One UPDATE runs per row, and ~ inverts Par in the database. After the
                    // reload, the changed rows no longer match the combo index and drop out of the
                    // list.
                    CommonInfo.ExecuteNonQuerySQL(String.Format("UPDATE czsTypyLokali SET Par=~Par WHERE UID='{0}'", uidPoz));
                    frmProgress.StepProgress();
                }
                frmProgress.Close();
                // Guid.Empty is passed, so no row is reselected after the reload.
                LoadData(Guid.Empty);
            }

        }
        #endregion

        private void cbTypLokalu_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        #region From Event




        private void F_TypyLokali_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_TypyLokali_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_TypyLokali_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the grid does. Only keys found in
        /// Parametry.accelHash are marked handled, and Print does nothing.
        /// </summary>
        private void F_TypyLokali_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(key))
            {
                acc = (Accelerators)Parametry.accelHash[key];
                switch (acc)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Print:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        #endregion
    }
}
