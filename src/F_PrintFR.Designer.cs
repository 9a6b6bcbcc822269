namespace LorsaZa
{
    partial class F_PrintFR
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PrintFR));
            this.panBottom = new System.Windows.Forms.Panel();
            this.btnDesignReport = new System.Windows.Forms.Button();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSaveToPDF = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.frReport = new FastReport.Report();
            this.dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.panParameters = new System.Windows.Forms.Panel();
            this.panPicture = new System.Windows.Forms.Panel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panStatus = new System.Windows.Forms.Panel();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panZakresDat = new System.Windows.Forms.Panel();
            this.dtpDoDnia = new System.Windows.Forms.DateTimePicker();
            this.lblDoDnia = new System.Windows.Forms.Label();
            this.lblOdDnia = new System.Windows.Forms.Label();
            this.dtpOdDnia = new System.Windows.Forms.DateTimePicker();
            this.panWersja = new System.Windows.Forms.Panel();
            this.cbSzablon = new System.Windows.Forms.ComboBox();
            this.lblSzablon = new System.Windows.Forms.Label();
            this.TypCiasta = new System.Windows.Forms.Label();
            this.lblWyrob = new System.Windows.Forms.Label();
            this.cbWgDaty = new System.Windows.Forms.ComboBox();
            this.lblWgDaty = new System.Windows.Forms.Label();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.lblMagazyn = new System.Windows.Forms.Label();
            this.cbKierowca = new System.Windows.Forms.ComboBox();
            this.lblKierowca = new System.Windows.Forms.Label();
            this.cbWgCenyDostawy = new System.Windows.Forms.CheckBox();
            this.lblWgCeny = new System.Windows.Forms.Label();
            this.panBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frReport)).BeginInit();
            this.panParameters.SuspendLayout();
            this.panPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.panStatus.SuspendLayout();
            this.panZakresDat.SuspendLayout();
            this.panWersja.SuspendLayout();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panBottom.Controls.Add(this.btnDesignReport);
            this.panBottom.Controls.Add(this.cbPrinters);
            this.panBottom.Controls.Add(this.lblPrinter);
            this.panBottom.Controls.Add(this.btnExit);
            this.panBottom.Controls.Add(this.btnSaveToPDF);
            this.panBottom.Controls.Add(this.btnPrint);
            this.panBottom.Controls.Add(this.btnPreview);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 270);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(759, 91);
            this.panBottom.TabIndex = 0;
            // 
            // btnDesignReport
            // 
            this.btnDesignReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDesignReport.Image = ((System.Drawing.Image)(resources.GetObject("btnDesignReport.Image")));
            this.btnDesignReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesignReport.Location = new System.Drawing.Point(612, 13);
            this.btnDesignReport.Name = "btnDesignReport";
            this.btnDesignReport.Size = new System.Drawing.Size(131, 28);
            this.btnDesignReport.TabIndex = 7;
            this.btnDesignReport.Text = "Edytuj";
            this.btnDesignReport.UseVisualStyleBackColor = true;
            this.btnDesignReport.Click += new System.EventHandler(this.btnDesignReport_Click);
            // 
            // cbPrinters
            // 
            this.cbPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(78, 18);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(476, 23);
            this.cbPrinters.TabIndex = 6;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(12, 21);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(60, 15);
            this.lblPrinter.TabIndex = 5;
            this.lblPrinter.Text = "Drukarka:";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(612, 51);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSaveToPDF
            // 
            this.btnSaveToPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveToPDF.Image")));
            this.btnSaveToPDF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveToPDF.Location = new System.Drawing.Point(286, 51);
            this.btnSaveToPDF.Name = "btnSaveToPDF";
            this.btnSaveToPDF.Size = new System.Drawing.Size(131, 28);
            this.btnSaveToPDF.TabIndex = 2;
            this.btnSaveToPDF.Text = "Zapisz do PDF";
            this.btnSaveToPDF.UseVisualStyleBackColor = true;
            this.btnSaveToPDF.Click += new System.EventHandler(this.btnSaveToPDF_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(149, 51);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(131, 28);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Drukuj";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.Location = new System.Drawing.Point(12, 51);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(131, 28);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text = "Podgląd";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // frReport
            // 
            this.frReport.ReportResourceString = resources.GetString("frReport.ReportResourceString");
            // 
            // panParameters
            // 
            this.panParameters.AutoScroll = true;
            this.panParameters.Controls.Add(this.panPicture);
            this.panParameters.Controls.Add(this.panStatus);
            this.panParameters.Controls.Add(this.panZakresDat);
            this.panParameters.Controls.Add(this.panWersja);
            this.panParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panParameters.Location = new System.Drawing.Point(0, 0);
            this.panParameters.Name = "panParameters";
            this.panParameters.Size = new System.Drawing.Size(759, 270);
            this.panParameters.TabIndex = 1;
            // 
            // panPicture
            // 
            this.panPicture.Controls.Add(this.pictureBox);
            this.panPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panPicture.Location = new System.Drawing.Point(0, 84);
            this.panPicture.Name = "panPicture";
            this.panPicture.Size = new System.Drawing.Size(759, 186);
            this.panPicture.TabIndex = 5;
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.MaximumSize = new System.Drawing.Size(0, 250);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(759, 186);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 6;
            this.pictureBox.TabStop = false;
            // 
            // panStatus
            // 
            this.panStatus.Controls.Add(this.cbStatus);
            this.panStatus.Controls.Add(this.lblStatus);
            this.panStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panStatus.Location = new System.Drawing.Point(0, 56);
            this.panStatus.Name = "panStatus";
            this.panStatus.Size = new System.Drawing.Size(759, 28);
            this.panStatus.TabIndex = 4;
            this.panStatus.Visible = false;
            // 
            // cbStatus
            // 
            this.cbStatus.DisplayMember = "Nazwa";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "wymiary ",
            "wymiary korygowane"});
            this.cbStatus.Location = new System.Drawing.Point(92, 3);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(196, 23);
            this.cbStatus.TabIndex = 16;
            this.cbStatus.ValueMember = "ID";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(11, 8);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 15);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Status:";
            // 
            // panZakresDat
            // 
            this.panZakresDat.Controls.Add(this.dtpDoDnia);
            this.panZakresDat.Controls.Add(this.lblDoDnia);
            this.panZakresDat.Controls.Add(this.lblOdDnia);
            this.panZakresDat.Controls.Add(this.dtpOdDnia);
            this.panZakresDat.Dock = System.Windows.Forms.DockStyle.Top;
            this.panZakresDat.Location = new System.Drawing.Point(0, 28);
            this.panZakresDat.Name = "panZakresDat";
            this.panZakresDat.Size = new System.Drawing.Size(759, 28);
            this.panZakresDat.TabIndex = 2;
            this.panZakresDat.Visible = false;
            // 
            // dtpDoDnia
            // 
            this.dtpDoDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpDoDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDoDnia.Location = new System.Drawing.Point(244, 3);
            this.dtpDoDnia.Name = "dtpDoDnia";
            this.dtpDoDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpDoDnia.TabIndex = 3;
            // 
            // lblDoDnia
            // 
            this.lblDoDnia.AutoSize = true;
            this.lblDoDnia.Location = new System.Drawing.Point(205, 7);
            this.lblDoDnia.Name = "lblDoDnia";
            this.lblDoDnia.Size = new System.Drawing.Size(24, 15);
            this.lblDoDnia.TabIndex = 2;
            this.lblDoDnia.Text = "do:";
            // 
            // lblOdDnia
            // 
            this.lblOdDnia.AutoSize = true;
            this.lblOdDnia.Location = new System.Drawing.Point(11, 7);
            this.lblOdDnia.Name = "lblOdDnia";
            this.lblOdDnia.Size = new System.Drawing.Size(53, 15);
            this.lblOdDnia.TabIndex = 2;
            this.lblOdDnia.Text = "Od dnia:";
            // 
            // dtpOdDnia
            // 
            this.dtpOdDnia.CustomFormat = "dd-MM-yyyy";
            this.dtpOdDnia.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOdDnia.Location = new System.Drawing.Point(92, 3);
            this.dtpOdDnia.Name = "dtpOdDnia";
            this.dtpOdDnia.Size = new System.Drawing.Size(98, 21);
            this.dtpOdDnia.TabIndex = 0;
            // 
            // panWersja
            // 
            this.panWersja.Controls.Add(this.cbSzablon);
            this.panWersja.Controls.Add(this.lblSzablon);
            this.panWersja.Dock = System.Windows.Forms.DockStyle.Top;
            this.panWersja.Location = new System.Drawing.Point(0, 0);
            this.panWersja.Name = "panWersja";
            this.panWersja.Size = new System.Drawing.Size(759, 28);
            this.panWersja.TabIndex = 1;
            // 
            // cbSzablon
            // 
            this.cbSzablon.DisplayMember = "Nazwa";
            this.cbSzablon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSzablon.FormattingEnabled = true;
            this.cbSzablon.Location = new System.Drawing.Point(92, 3);
            this.cbSzablon.Name = "cbSzablon";
            this.cbSzablon.Size = new System.Drawing.Size(464, 23);
            this.cbSzablon.TabIndex = 16;
            this.cbSzablon.ValueMember = "ID";
            // 
            // lblSzablon
            // 
            this.lblSzablon.AutoSize = true;
            this.lblSzablon.Location = new System.Drawing.Point(11, 8);
            this.lblSzablon.Name = "lblSzablon";
            this.lblSzablon.Size = new System.Drawing.Size(55, 15);
            this.lblSzablon.TabIndex = 0;
            this.lblSzablon.Text = "Szablon:";
            // 
            // TypCiasta
            // 
            this.TypCiasta.Location = new System.Drawing.Point(0, 0);
            this.TypCiasta.Name = "TypCiasta";
            this.TypCiasta.Size = new System.Drawing.Size(100, 23);
            this.TypCiasta.TabIndex = 0;
            // 
            // lblWyrob
            // 
            this.lblWyrob.Location = new System.Drawing.Point(0, 0);
            this.lblWyrob.Name = "lblWyrob";
            this.lblWyrob.Size = new System.Drawing.Size(100, 23);
            this.lblWyrob.TabIndex = 0;
            // 
            // cbWgDaty
            // 
            this.cbWgDaty.Location = new System.Drawing.Point(0, 0);
            this.cbWgDaty.Name = "cbWgDaty";
            this.cbWgDaty.Size = new System.Drawing.Size(121, 21);
            this.cbWgDaty.TabIndex = 0;
            // 
            // lblWgDaty
            // 
            this.lblWgDaty.Location = new System.Drawing.Point(0, 0);
            this.lblWgDaty.Name = "lblWgDaty";
            this.lblWgDaty.Size = new System.Drawing.Size(100, 23);
            this.lblWgDaty.TabIndex = 0;
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.Location = new System.Drawing.Point(0, 0);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(121, 21);
            this.cbMagazyn.TabIndex = 0;
            // 
            // lblMagazyn
            // 
            this.lblMagazyn.Location = new System.Drawing.Point(0, 0);
            this.lblMagazyn.Name = "lblMagazyn";
            this.lblMagazyn.Size = new System.Drawing.Size(100, 23);
            this.lblMagazyn.TabIndex = 0;
            // 
            // cbKierowca
            // 
            this.cbKierowca.Location = new System.Drawing.Point(0, 0);
            this.cbKierowca.Name = "cbKierowca";
            this.cbKierowca.Size = new System.Drawing.Size(121, 21);
            this.cbKierowca.TabIndex = 0;
            // 
            // lblKierowca
            // 
            this.lblKierowca.Location = new System.Drawing.Point(0, 0);
            this.lblKierowca.Name = "lblKierowca";
            this.lblKierowca.Size = new System.Drawing.Size(100, 23);
            this.lblKierowca.TabIndex = 0;
            // 
            // cbWgCenyDostawy
            // 
            this.cbWgCenyDostawy.Location = new System.Drawing.Point(0, 0);
            this.cbWgCenyDostawy.Name = "cbWgCenyDostawy";
            this.cbWgCenyDostawy.Size = new System.Drawing.Size(104, 24);
            this.cbWgCenyDostawy.TabIndex = 0;
            // 
            // lblWgCeny
            // 
            this.lblWgCeny.Location = new System.Drawing.Point(0, 0);
            this.lblWgCeny.Name = "lblWgCeny";
            this.lblWgCeny.Size = new System.Drawing.Size(100, 23);
            this.lblWgCeny.TabIndex = 0;
            // 
            // F_PrintFR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 361);
            this.Controls.Add(this.panParameters);
            this.Controls.Add(this.panBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "F_PrintFR";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wydruki";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_PrintFR_FormClosed);
            this.Load += new System.EventHandler(this.F_PrintFR_Load);
            this.panBottom.ResumeLayout(false);
            this.panBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frReport)).EndInit();
            this.panParameters.ResumeLayout(false);
            this.panPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.panStatus.ResumeLayout(false);
            this.panStatus.PerformLayout();
            this.panZakresDat.ResumeLayout(false);
            this.panZakresDat.PerformLayout();
            this.panWersja.ResumeLayout(false);
            this.panWersja.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnSaveToPDF;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.Label lblPrinter;
        private FastReport.Report frReport;
        private System.Windows.Forms.Button btnDesignReport;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.Panel panParameters;
        private System.Windows.Forms.Panel panZakresDat;
        private System.Windows.Forms.DateTimePicker dtpDoDnia;
        private System.Windows.Forms.Label lblDoDnia;
        private System.Windows.Forms.Label lblOdDnia;
        private System.Windows.Forms.DateTimePicker dtpOdDnia;
        private System.Windows.Forms.ComboBox cbKierowca;
        private System.Windows.Forms.Label lblKierowca;
        private System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Label lblMagazyn;
        private System.Windows.Forms.ComboBox cbWgDaty;
        private System.Windows.Forms.Label lblWgDaty;
        private System.Windows.Forms.Label lblWyrob;
        private System.Windows.Forms.Label TypCiasta;
        private System.Windows.Forms.CheckBox cbWgCenyDostawy;
        private System.Windows.Forms.Label lblWgCeny;
        private System.Windows.Forms.Panel panPicture;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Panel panStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Panel panWersja;
        private System.Windows.Forms.ComboBox cbSzablon;
        private System.Windows.Forms.Label lblSzablon;
    }
}
