namespace LorsaZa
{
    partial class F_Parametry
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Parametry));
            this.gbMainFiscalPrinter = new System.Windows.Forms.GroupBox();
            this.tbPrinterStsMain = new System.Windows.Forms.TextBox();
            this.btnTestMainPrinter = new System.Windows.Forms.Button();
            this.lblPortMain = new System.Windows.Forms.Label();
            this.cbCOMPortMain = new System.Windows.Forms.ComboBox();
            this.gbCorrectFiscalPrinter = new System.Windows.Forms.GroupBox();
            this.tbPrinterStsCorrect = new System.Windows.Forms.TextBox();
            this.btnTestCorrectPrinter = new System.Windows.Forms.Button();
            this.lblPortCorrect = new System.Windows.Forms.Label();
            this.cbCOMportCorrect = new System.Windows.Forms.ComboBox();
            this.panButtons = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbStawkaNP = new System.Windows.Forms.TextBox();
            this.lblVATNP = new System.Windows.Forms.Label();
            this.lblTypSprawozdania = new System.Windows.Forms.Label();
            this.cbTypSprawozdania = new System.Windows.Forms.ComboBox();
            this.trbOpoznienieWydruku = new System.Windows.Forms.TrackBar();
            this.lblOpoznienieWydruku = new System.Windows.Forms.Label();
            this.lbl300 = new System.Windows.Forms.Label();
            this.lbl1000 = new System.Windows.Forms.Label();
            this.gbMainFiscalPrinter.SuspendLayout();
            this.gbCorrectFiscalPrinter.SuspendLayout();
            this.panButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trbOpoznienieWydruku)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMainFiscalPrinter
            // 
            this.gbMainFiscalPrinter.Controls.Add(this.tbPrinterStsMain);
            this.gbMainFiscalPrinter.Controls.Add(this.btnTestMainPrinter);
            this.gbMainFiscalPrinter.Controls.Add(this.lblPortMain);
            this.gbMainFiscalPrinter.Controls.Add(this.cbCOMPortMain);
            this.gbMainFiscalPrinter.Location = new System.Drawing.Point(14, 14);
            this.gbMainFiscalPrinter.Name = "gbMainFiscalPrinter";
            this.gbMainFiscalPrinter.Size = new System.Drawing.Size(544, 61);
            this.gbMainFiscalPrinter.TabIndex = 0;
            this.gbMainFiscalPrinter.TabStop = false;
            this.gbMainFiscalPrinter.Text = "Drukarka fiskalna podstawowa";
            // 
            // tbPrinterStsMain
            // 
            this.tbPrinterStsMain.Location = new System.Drawing.Point(288, 11);
            this.tbPrinterStsMain.Multiline = true;
            this.tbPrinterStsMain.Name = "tbPrinterStsMain";
            this.tbPrinterStsMain.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPrinterStsMain.Size = new System.Drawing.Size(249, 44);
            this.tbPrinterStsMain.TabIndex = 5;
            // 
            // btnTestMainPrinter
            // 
            this.btnTestMainPrinter.Location = new System.Drawing.Point(207, 21);
            this.btnTestMainPrinter.Name = "btnTestMainPrinter";
            this.btnTestMainPrinter.Size = new System.Drawing.Size(75, 23);
            this.btnTestMainPrinter.TabIndex = 4;
            this.btnTestMainPrinter.Text = "Testuj";
            this.btnTestMainPrinter.UseVisualStyleBackColor = true;
            this.btnTestMainPrinter.Click += new System.EventHandler(this.btnTestMainPrinter_Click);
            // 
            // lblPortMain
            // 
            this.lblPortMain.AutoSize = true;
            this.lblPortMain.Location = new System.Drawing.Point(12, 25);
            this.lblPortMain.Name = "lblPortMain";
            this.lblPortMain.Size = new System.Drawing.Size(101, 15);
            this.lblPortMain.TabIndex = 3;
            this.lblPortMain.Text = "Port komunikacji:";
            // 
            // cbCOMPortMain
            // 
            this.cbCOMPortMain.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCOMPortMain.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCOMPortMain.FormattingEnabled = true;
            this.cbCOMPortMain.Location = new System.Drawing.Point(121, 22);
            this.cbCOMPortMain.Name = "cbCOMPortMain";
            this.cbCOMPortMain.Size = new System.Drawing.Size(80, 23);
            this.cbCOMPortMain.TabIndex = 2;
            // 
            // gbCorrectFiscalPrinter
            // 
            this.gbCorrectFiscalPrinter.Controls.Add(this.tbPrinterStsCorrect);
            this.gbCorrectFiscalPrinter.Controls.Add(this.btnTestCorrectPrinter);
            this.gbCorrectFiscalPrinter.Controls.Add(this.lblPortCorrect);
            this.gbCorrectFiscalPrinter.Controls.Add(this.cbCOMportCorrect);
            this.gbCorrectFiscalPrinter.Location = new System.Drawing.Point(14, 82);
            this.gbCorrectFiscalPrinter.Name = "gbCorrectFiscalPrinter";
            this.gbCorrectFiscalPrinter.Size = new System.Drawing.Size(544, 61);
            this.gbCorrectFiscalPrinter.TabIndex = 1;
            this.gbCorrectFiscalPrinter.TabStop = false;
            this.gbCorrectFiscalPrinter.Text = "Drukarka fiskalna do korekt";
            // 
            // tbPrinterStsCorrect
            // 
            this.tbPrinterStsCorrect.Location = new System.Drawing.Point(288, 11);
            this.tbPrinterStsCorrect.Multiline = true;
            this.tbPrinterStsCorrect.Name = "tbPrinterStsCorrect";
            this.tbPrinterStsCorrect.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPrinterStsCorrect.Size = new System.Drawing.Size(249, 44);
            this.tbPrinterStsCorrect.TabIndex = 6;
            // 
            // btnTestCorrectPrinter
            // 
            this.btnTestCorrectPrinter.Location = new System.Drawing.Point(207, 22);
            this.btnTestCorrectPrinter.Name = "btnTestCorrectPrinter";
            this.btnTestCorrectPrinter.Size = new System.Drawing.Size(75, 23);
            this.btnTestCorrectPrinter.TabIndex = 5;
            this.btnTestCorrectPrinter.Text = "Testuj";
            this.btnTestCorrectPrinter.UseVisualStyleBackColor = true;
            this.btnTestCorrectPrinter.Click += new System.EventHandler(this.btnTestCorrectPrinter_Click);
            // 
            // lblPortCorrect
            // 
            this.lblPortCorrect.AutoSize = true;
            this.lblPortCorrect.Location = new System.Drawing.Point(12, 25);
            this.lblPortCorrect.Name = "lblPortCorrect";
            this.lblPortCorrect.Size = new System.Drawing.Size(101, 15);
            this.lblPortCorrect.TabIndex = 3;
            this.lblPortCorrect.Text = "Port komunikacji:";
            // 
            // cbCOMportCorrect
            // 
            this.cbCOMportCorrect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbCOMportCorrect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCOMportCorrect.FormattingEnabled = true;
            this.cbCOMportCorrect.Location = new System.Drawing.Point(121, 22);
            this.cbCOMportCorrect.Name = "cbCOMportCorrect";
            this.cbCOMportCorrect.Size = new System.Drawing.Size(80, 23);
            this.cbCOMportCorrect.TabIndex = 2;
            // 
            // panButtons
            // 
            this.panButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panButtons.Controls.Add(this.btnExit);
            this.panButtons.Controls.Add(this.btnSave);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.panButtons.Location = new System.Drawing.Point(568, 0);
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(106, 388);
            this.panButtons.TabIndex = 10;
            // 
            // btnExit
            // 
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = global::LorsaZa.Properties.Resources.Exit;
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(8, 192);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Image = global::LorsaZa.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(8, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbStawkaNP
            // 
            this.tbStawkaNP.AutoCompleteCustomSource.AddRange(new string[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F"});
            this.tbStawkaNP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.tbStawkaNP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tbStawkaNP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbStawkaNP.Location = new System.Drawing.Point(262, 149);
            this.tbStawkaNP.MaxLength = 1;
            this.tbStawkaNP.Name = "tbStawkaNP";
            this.tbStawkaNP.Size = new System.Drawing.Size(19, 21);
            this.tbStawkaNP.TabIndex = 3;
            this.tbStawkaNP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbStawkaNP_KeyPress);
            // 
            // lblVATNP
            // 
            this.lblVATNP.AutoSize = true;
            this.lblVATNP.Location = new System.Drawing.Point(12, 152);
            this.lblVATNP.Name = "lblVATNP";
            this.lblVATNP.Size = new System.Drawing.Size(243, 15);
            this.lblVATNP.TabIndex = 2;
            this.lblVATNP.Text = "Traktuj stawki 'NP' jako stawka 0 o symbolu";
            // 
            // lblTypSprawozdania
            // 
            this.lblTypSprawozdania.AutoSize = true;
            this.lblTypSprawozdania.Location = new System.Drawing.Point(12, 186);
            this.lblTypSprawozdania.Name = "lblTypSprawozdania";
            this.lblTypSprawozdania.Size = new System.Drawing.Size(109, 15);
            this.lblTypSprawozdania.TabIndex = 4;
            this.lblTypSprawozdania.Text = "Typ sprawozdania:";
            // 
            // cbTypSprawozdania
            // 
            this.cbTypSprawozdania.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTypSprawozdania.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTypSprawozdania.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypSprawozdania.FormattingEnabled = true;
            this.cbTypSprawozdania.Items.AddRange(new object[] {
            "inne ",
            "TBS",
            "Gmina"});
            this.cbTypSprawozdania.Location = new System.Drawing.Point(135, 183);
            this.cbTypSprawozdania.Name = "cbTypSprawozdania";
            this.cbTypSprawozdania.Size = new System.Drawing.Size(161, 23);
            this.cbTypSprawozdania.TabIndex = 5;
            // 
            // trbOpoznienieWydruku
            // 
            this.trbOpoznienieWydruku.LargeChange = 100;
            this.trbOpoznienieWydruku.Location = new System.Drawing.Point(135, 222);
            this.trbOpoznienieWydruku.Maximum = 1000;
            this.trbOpoznienieWydruku.Minimum = 300;
            this.trbOpoznienieWydruku.Name = "trbOpoznienieWydruku";
            this.trbOpoznienieWydruku.Size = new System.Drawing.Size(161, 45);
            this.trbOpoznienieWydruku.SmallChange = 100;
            this.trbOpoznienieWydruku.TabIndex = 7;
            this.trbOpoznienieWydruku.TickFrequency = 100;
            this.trbOpoznienieWydruku.Value = 300;
            // 
            // lblOpoznienieWydruku
            // 
            this.lblOpoznienieWydruku.AutoSize = true;
            this.lblOpoznienieWydruku.Location = new System.Drawing.Point(12, 222);
            this.lblOpoznienieWydruku.Name = "lblOpoznienieWydruku";
            this.lblOpoznienieWydruku.Size = new System.Drawing.Size(121, 15);
            this.lblOpoznienieWydruku.TabIndex = 6;
            this.lblOpoznienieWydruku.Text = "Opóźnienie wydruku:";
            // 
            // lbl300
            // 
            this.lbl300.AutoSize = true;
            this.lbl300.Location = new System.Drawing.Point(132, 252);
            this.lbl300.Name = "lbl300";
            this.lbl300.Size = new System.Drawing.Size(28, 15);
            this.lbl300.TabIndex = 8;
            this.lbl300.Text = "300";
            // 
            // lbl1000
            // 
            this.lbl1000.AutoSize = true;
            this.lbl1000.Location = new System.Drawing.Point(268, 252);
            this.lbl1000.Name = "lbl1000";
            this.lbl1000.Size = new System.Drawing.Size(63, 15);
            this.lbl1000.TabIndex = 9;
            this.lbl1000.Text = "1000 (ms)";
            // 
            // F_Parametry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(674, 388);
            this.Controls.Add(this.lbl1000);
            this.Controls.Add(this.lbl300);
            this.Controls.Add(this.lblOpoznienieWydruku);
            this.Controls.Add(this.trbOpoznienieWydruku);
            this.Controls.Add(this.lblTypSprawozdania);
            this.Controls.Add(this.cbTypSprawozdania);
            this.Controls.Add(this.lblVATNP);
            this.Controls.Add(this.tbStawkaNP);
            this.Controls.Add(this.panButtons);
            this.Controls.Add(this.gbCorrectFiscalPrinter);
            this.Controls.Add(this.gbMainFiscalPrinter);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Parametry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametry systemu";
            this.gbMainFiscalPrinter.ResumeLayout(false);
            this.gbMainFiscalPrinter.PerformLayout();
            this.gbCorrectFiscalPrinter.ResumeLayout(false);
            this.gbCorrectFiscalPrinter.PerformLayout();
            this.panButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trbOpoznienieWydruku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbMainFiscalPrinter;
        private System.Windows.Forms.Label lblPortMain;
        private System.Windows.Forms.ComboBox cbCOMPortMain;
        private System.Windows.Forms.GroupBox gbCorrectFiscalPrinter;
        private System.Windows.Forms.Label lblPortCorrect;
        private System.Windows.Forms.ComboBox cbCOMportCorrect;
        private System.Windows.Forms.Button btnTestMainPrinter;
        private System.Windows.Forms.Button btnTestCorrectPrinter;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.TextBox tbPrinterStsMain;
        private System.Windows.Forms.TextBox tbPrinterStsCorrect;
        private System.Windows.Forms.TextBox tbStawkaNP;
        private System.Windows.Forms.Label lblVATNP;
        private System.Windows.Forms.Label lblTypSprawozdania;
        private System.Windows.Forms.ComboBox cbTypSprawozdania;
        private System.Windows.Forms.TrackBar trbOpoznienieWydruku;
        private System.Windows.Forms.Label lblOpoznienieWydruku;
        private System.Windows.Forms.Label lbl300;
        private System.Windows.Forms.Label lbl1000;
    }
}
