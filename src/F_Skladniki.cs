/*
 * Loads rows of cztSkladniki whose Par equals the selected index of the type combo box (0 or 1)
 * and shows them in a read-only grid through a BindingSource. The user can filter them, export
 * them to CSV, or rewrite Par for the selected rows. LoadData builds a new adapter, table and
 * binding source on every call and rebinds the grid and the navigator to them. The combo change,
 * form Load and the status change all reload through it. Window settings are applied on Shown and
 * saved on FormClosed under the form's Name, and shortcut keys are looked up in the shared
 * accelerator table.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using gReGNETTools;

namespace LorsaZa
{
	public class F_Skladniki : System.Windows.Forms.Form
	{
		private System.Data.SqlClient.SqlDataAdapter da;
		private SqlConnection conn = null;
		private BindingSource bs = new BindingSource();
		private DataTable dt = new DataTable(); 
		private FormSettingStore frmSettings; 
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridView dgMain;
		private System.Windows.Forms.BindingNavigator bindingNavi;
		private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
		private System.Windows.Forms.ToolStripSeparator sep1;
		private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
		private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
		private System.Windows.Forms.ToolStripSeparator sep2;
		private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
		private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
		private System.Windows.Forms.ToolStripSeparator sep3;
		private System.Windows.Forms.ToolStripButton btnFilter;
		private System.Windows.Forms.ToolStripButton btnExportToCSV;
		private System.Windows.Forms.ToolStripButton btnZmienStatus;
		private System.Windows.Forms.ToolStripSeparator sep5;
		private System.Windows.Forms.ToolStripButton btnExit;
		private System.Windows.Forms.ToolStripSeparator sep6;
		private System.Windows.Forms.ToolStripLabel lblTypSkladnika;
		private System.Windows.Forms.ToolStripComboBox cbTypSkladnika;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcJM;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgcVAT;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dgcFiskalne;

		public F_Skladniki()
		{
			InitializeComponent();

			frmSettings = new FormSettingStore( this.Name );

			// The SelectedIndexChanged handler is already attached by InitializeComponent, so this
			// assignment runs LoadData once here, and Load runs it again later.
			cbTypSkladnika.SelectedIndex = 0;

			CommonInfo.DataGridDoubleBuffered( dgMain, true );
			
			dgMain.DataSource = bs;
			// With column generation off, only the four designer columns appear, so the queried
			// UID stays hidden but is still available for Find and the status update.
			dgMain.AutoGenerateColumns = false;
			dgcJM.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgcFiskalne.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		public void LoadData( Guid uidPoz )
		{
			// A new binding source is made on every reload, so a filter set by FilterIt on the old
			// one is dropped.
			bs = new BindingSource();
			dt = new DataTable();

			try
			{
				conn = new SqlConnection(CommonInfo.ConnectionString);

				SqlCommand cmd = new SqlCommand( @"select UID, Nazwa, JM, VAT, Par from cztSkladniki where Par=@Par", conn);
				// The combo index is used directly as the Par value: index 0 ("niefiskalny")
				// selects Par=0 and index 1 ("fiskalny") selects Par=1.
				cmd.Parameters.AddWithValue( "@Par", cbTypSkladnika.SelectedIndex );

				conn.Open();
				da = new SqlDataAdapter( cmd );
				da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
				da.Fill( dt );
				bs.DataSource = dt;
				
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
			conn.Close();
			
			dgMain.AutoGenerateColumns = false;
			dgMain.DataSource = bs;
			bindingNavi.BindingSource = bs;

			// ustawia odpowiednią pozycję w gridzie po jego ponownym odczytaniu
			// pozostaje nadal zaznaczony na liście
			if ( uidPoz != Guid.Empty )
			{
				// Find returns -1 when the UID is no longer in the current Par group, and the
				// position is then left unchanged.
				int idx = bs.Find( "UID", uidPoz );
				if( idx >= 0)
				{
					bs.Position = idx;
				}
			}
		}

		private void FilterIt()
		{
			F_FilterBuilderForm frmFilt = new F_FilterBuilderForm();
			frmFilt.Fields4Filter		= new string[] {"Nazwa", "VAT"};
			frmFilt.FieldsNames			= new string[] {"Nazwa", "VAT"};
			frmFilt.Fields4FilterType	= new string[] {"S", "S"};
			frmFilt.DefaultField		= "Nazwa";
			frmFilt.Location			= new System.Drawing.Point( this.Location.X + 20, this.Location.Y + 20 );
			
			frmFilt.ShowDialog();
			// The filter applies only to the current binding source and lasts until the next
			// LoadData replaces it.
			bs.Filter = frmFilt.GetFiter();
		}

		#region Rozne eventy

		private void btnFilter_Click(object sender, EventArgs e)
		{
			FilterIt();
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void tbExportCSV_Click(object sender, System.EventArgs e)
		{
			CommonInfo.ExtractDatagridToCSV( dgMain, CommonInfo.CSVSeparator );

		}

		#endregion


		private void btnZmienStatus_Click(object sender, EventArgs e)
		{
			if (dgMain.SelectedRows.Count == 0)
			{
				MessageBox.Show("Nie zaznaczono żadnych wierszy do zmiany", "Uwaga");
				return;
			}

			if (MessageBox.Show("Czy zmienić status fiskalny zaznaczonych wierszy?", "Pyatnie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Guid uid;
				F_ProgressForm frmProgress = new F_ProgressForm();
				// Each selected row advances the progress bar by one step, so it ends at the
				// maximum.
				frmProgress.MaxProgressValue = dgMain.SelectedRows.Count;
				frmProgress.InfoMsg			 = "Zmiana statusu składników";
				foreach (DataGridViewRow row in dgMain.SelectedRows)
				{
					// The grid is bound to a DataTable, so each bound item is a DataRowView that
					// carries the hidden UID column.
					uid = (Guid)(row.DataBoundItem as DataRowView)["UID"];

					// Each row gets its own UPDATE that sets Par to its bitwise complement, which
					// moves it out of the Par group currently listed.
					CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE cztSKladniki SET Par=~Par WHERE UID='{0}'", uid));
					frmProgress.StepProgress();
				}
				frmProgress.Close();
				// The reload passes Guid.Empty, so no row is reselected; the changed rows belong
				// to the other combo choice anyway.
				LoadData(Guid.Empty);

			}
		}

		private void cbTypSkladnika_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadData(Guid.Empty);
		}

		private void F_Skladniki_Load(object sender, EventArgs e)
		{
			LoadData(Guid.Empty);
		}

		private void F_Skladniki_Shown(object sender, EventArgs e)
		{
			// Settings are applied on Shown, which comes after Load, so the stored layout is set
			// once the data is already bound.
			frmSettings.ApplySettings(this);
		}

		private void F_Skladniki_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmSettings.SaveSettings(this);
		}

		private void F_Skladniki_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys before the grid. Only keys found in the
			// accelerator table are marked handled.
			e.Handled = false;

			// Tworzenie klucza
			AcceleratorKey neededKey = new AcceleratorKey( e.KeyData ); 

			gReGNETTools.Accelerators localKey = Accelerators.Unspecified;

			if( Parametry.accelHash.ContainsKey( neededKey ) )
			{
				localKey = (Accelerators) Parametry.accelHash[neededKey];
				switch( localKey )
				{
					case gReGNETTools.Accelerators.Exit:
						this.Close();
						break;

					case gReGNETTools.Accelerators.Filter:
						FilterIt();
						break;

					// Print is matched and marked handled but does nothing.
					case gReGNETTools.Accelerators.Print:
						break;
				}
				e.Handled = true;
			}			
		}

		#region grfunctions

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Skladniki));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgMain = new System.Windows.Forms.DataGridView();
			this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
			this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
			this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
			this.sep1 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
			this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
			this.sep2 = new System.Windows.Forms.ToolStripSeparator();
			this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
			this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
			this.sep3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnFilter = new System.Windows.Forms.ToolStripButton();
			this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
			this.btnZmienStatus = new System.Windows.Forms.ToolStripButton();
			this.sep5 = new System.Windows.Forms.ToolStripSeparator();
			this.btnExit = new System.Windows.Forms.ToolStripButton();
			this.sep6 = new System.Windows.Forms.ToolStripSeparator();
			this.lblTypSkladnika = new System.Windows.Forms.ToolStripLabel();
			this.cbTypSkladnika = new System.Windows.Forms.ToolStripComboBox();
			this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcJM = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgcFiskalne = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
			this.bindingNavi.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgMain
			// 
			this.dgMain.AllowUserToAddRows = false;
			this.dgMain.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcNazwa,
            this.dgcJM,
            this.dgcVAT,
            this.dgcFiskalne});
			this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgMain.Location = new System.Drawing.Point(0, 25);
			this.dgMain.Name = "dgMain";
			this.dgMain.ReadOnly = true;
			this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgMain.Size = new System.Drawing.Size(925, 438);
			this.dgMain.TabIndex = 6;
			// 
			// bindingNavi
			// 
			this.bindingNavi.AddNewItem = null;
			this.bindingNavi.CountItem = this.bindingNavigatorCount;
			this.bindingNavi.CountItemFormat = "z {0}";
			this.bindingNavi.DeleteItem = null;
			this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnZmienStatus,
            this.sep5,
            this.btnExit,
            this.sep6,
            this.lblTypSkladnika,
            this.cbTypSkladnika});
			this.bindingNavi.Location = new System.Drawing.Point(0, 0);
			this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
			this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
			this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
			this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
			this.bindingNavi.Name = "bindingNavi";
			this.bindingNavi.PositionItem = this.bindingNaviPosition;
			this.bindingNavi.Size = new System.Drawing.Size(925, 25);
			this.bindingNavi.TabIndex = 5;
			this.bindingNavi.Text = "Nawigacja";
			// 
			// bindingNavigatorCount
			// 
			this.bindingNavigatorCount.Name = "bindingNavigatorCount";
			this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
			this.bindingNavigatorCount.Text = "z {0}";
			this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
			// 
			// bindingNaviMoveFirst
			// 
			this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
			this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
			this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
			// 
			// sep1
			// 
			this.sep1.Name = "sep1";
			this.sep1.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMovePrevious
			// 
			this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
			this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
			this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
			// 
			// bindingNaviPosition
			// 
			this.bindingNaviPosition.AccessibleName = "Position";
			this.bindingNaviPosition.AutoSize = false;
			this.bindingNaviPosition.Name = "bindingNaviPosition";
			this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
			this.bindingNaviPosition.Text = "0";
			this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
			// 
			// sep2
			// 
			this.sep2.Name = "sep2";
			this.sep2.Size = new System.Drawing.Size(6, 25);
			// 
			// bindingNaviMoveNext
			// 
			this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
			this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
			this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
			this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
			this.bindingNaviMoveNext.Text = "Następny rekord";
			this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
			// 
			// bindingNavigatorMoveLastItem
			// 
			this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
			this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
			this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
			this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
			this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
			// 
			// sep3
			// 
			this.sep3.Name = "sep3";
			this.sep3.Size = new System.Drawing.Size(6, 25);
			// 
			// btnFilter
			// 
			this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
			this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(23, 22);
			this.btnFilter.Text = "Filtruj dane";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// btnExportToCSV
			// 
			this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
			this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExportToCSV.Name = "btnExportToCSV";
			this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
			this.btnExportToCSV.Text = "Eksportuj dane do CSV";
			this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
			// 
			// btnZmienStatus
			// 
			this.btnZmienStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnZmienStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnZmienStatus.Image")));
			this.btnZmienStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnZmienStatus.Name = "btnZmienStatus";
			this.btnZmienStatus.Size = new System.Drawing.Size(23, 22);
			this.btnZmienStatus.Text = "Zmień status fiskalny składnika";
			this.btnZmienStatus.Click += new System.EventHandler(this.btnZmienStatus_Click);
			// 
			// sep5
			// 
			this.sep5.Name = "sep5";
			this.sep5.Size = new System.Drawing.Size(6, 25);
			// 
			// btnExit
			// 
			this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
			this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(23, 22);
			this.btnExit.Text = "Zamknij okno";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// sep6
			// 
			this.sep6.Name = "sep6";
			this.sep6.Size = new System.Drawing.Size(6, 25);
			// 
			// lblTypSkladnika
			// 
			this.lblTypSkladnika.Name = "lblTypSkladnika";
			this.lblTypSkladnika.Size = new System.Drawing.Size(82, 22);
			this.lblTypSkladnika.Text = "Typ składnika:";
			// 
			// cbTypSkladnika
			// 
			this.cbTypSkladnika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTypSkladnika.Items.AddRange(new object[] {
            "niefiskalny",
            "fiskalny"});
			this.cbTypSkladnika.Name = "cbTypSkladnika";
			this.cbTypSkladnika.Size = new System.Drawing.Size(120, 25);
			this.cbTypSkladnika.SelectedIndexChanged += new System.EventHandler(this.cbTypSkladnika_SelectedIndexChanged);
			// 
			// dgcNazwa
			// 
			this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dgcNazwa.DataPropertyName = "Nazwa";
			this.dgcNazwa.HeaderText = "Nazwa";
			this.dgcNazwa.Name = "dgcNazwa";
			this.dgcNazwa.ReadOnly = true;
			// 
			// dgcJM
			// 
			this.dgcJM.DataPropertyName = "JM";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcJM.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgcJM.FillWeight = 60F;
			this.dgcJM.HeaderText = "JM";
			this.dgcJM.Name = "dgcJM";
			this.dgcJM.ReadOnly = true;
			this.dgcJM.Width = 60;
			// 
			// dgcVAT
			// 
			this.dgcVAT.DataPropertyName = "VAT";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.dgcVAT.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgcVAT.FillWeight = 60F;
			this.dgcVAT.HeaderText = "VAT";
			this.dgcVAT.Name = "dgcVAT";
			this.dgcVAT.ReadOnly = true;
			this.dgcVAT.Width = 60;
			// 
			// dgcFiskalne
			// 
			this.dgcFiskalne.DataPropertyName = "Par";
			this.dgcFiskalne.FillWeight = 50F;
			this.dgcFiskalne.HeaderText = "Fisk";
			this.dgcFiskalne.Name = "dgcFiskalne";
			this.dgcFiskalne.ReadOnly = true;
			this.dgcFiskalne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dgcFiskalne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.dgcFiskalne.Width = 50;
			// 
			// F_Skladniki
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(925, 463);
			this.Controls.Add(this.dgMain);
			this.Controls.Add(this.bindingNavi);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "F_Skladniki";
			this.Text = "Składniki do fiskalizacji";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Skladniki_FormClosed);
			this.Load += new System.EventHandler(this.F_Skladniki_Load);
			this.Shown += new System.EventHandler(this.F_Skladniki_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Skladniki_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
			this.bindingNavi.ResumeLayout(false);
			this.bindingNavi.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		#endregion
	}
}
