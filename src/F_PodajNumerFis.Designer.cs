namespace LorsaZa
{
    partial class F_PodajNumerFis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PodajNumerFis));
            this.lblPodajNumerFiskalny = new System.Windows.Forms.Label();
            this.nudCurFisNo = new System.Windows.Forms.NumericUpDown();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnZatwierdz = new System.Windows.Forms.Button();
            this.lblMainFisNo = new System.Windows.Forms.Label();
            this.tbMainFisNo = new System.Windows.Forms.TextBox();
            this.dtpDataFisk = new System.Windows.Forms.DateTimePicker();
            this.lblDataFisk = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurFisNo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPodajNumerFiskalny
            // 
            this.lblPodajNumerFiskalny.AutoSize = true;
            this.lblPodajNumerFiskalny.Location = new System.Drawing.Point(13, 68);
            this.lblPodajNumerFiskalny.Name = "lblPodajNumerFiskalny";
            this.lblPodajNumerFiskalny.Size = new System.Drawing.Size(124, 15);
            this.lblPodajNumerFiskalny.TabIndex = 4;
            this.lblPodajNumerFiskalny.Text = "Podaj numer fiskalny:";
            // 
            // nudCurFisNo
            // 
            this.nudCurFisNo.Location = new System.Drawing.Point(163, 66);
            this.nudCurFisNo.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudCurFisNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCurFisNo.Name = "nudCurFisNo";
            this.nudCurFisNo.Size = new System.Drawing.Size(120, 21);
            this.nudCurFisNo.TabIndex = 5;
            this.nudCurFisNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCurFisNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(402, 61);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(132, 28);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Wyjdź";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnZatwierdz
            // 
            this.btnZatwierdz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZatwierdz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnZatwierdz.Image = ((System.Drawing.Image)(resources.GetObject("btnZatwierdz.Image")));
            this.btnZatwierdz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnZatwierdz.Location = new System.Drawing.Point(402, 22);
            this.btnZatwierdz.Name = "btnZatwierdz";
            this.btnZatwierdz.Size = new System.Drawing.Size(132, 28);
            this.btnZatwierdz.TabIndex = 6;
            this.btnZatwierdz.Text = "Zatwierdź";
            this.btnZatwierdz.UseVisualStyleBackColor = true;
            // 
            // lblMainFisNo
            // 
            this.lblMainFisNo.AutoSize = true;
            this.lblMainFisNo.Location = new System.Drawing.Point(13, 13);
            this.lblMainFisNo.Name = "lblMainFisNo";
            this.lblMainFisNo.Size = new System.Drawing.Size(145, 15);
            this.lblMainFisNo.TabIndex = 0;
            this.lblMainFisNo.Text = "Nr własny dok. fiskalnego";
            // 
            // tbMainFisNo
            // 
            this.tbMainFisNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbMainFisNo.Location = new System.Drawing.Point(163, 13);
            this.tbMainFisNo.MaxLength = 19;
            this.tbMainFisNo.Name = "tbMainFisNo";
            this.tbMainFisNo.Size = new System.Drawing.Size(207, 21);
            this.tbMainFisNo.TabIndex = 1;
            // 
            // dtpDataFisk
            // 
            this.dtpDataFisk.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataFisk.Location = new System.Drawing.Point(163, 40);
            this.dtpDataFisk.Name = "dtpDataFisk";
            this.dtpDataFisk.Size = new System.Drawing.Size(120, 21);
            this.dtpDataFisk.TabIndex = 3;
            // 
            // lblDataFisk
            // 
            this.lblDataFisk.AutoSize = true;
            this.lblDataFisk.Location = new System.Drawing.Point(12, 43);
            this.lblDataFisk.Name = "lblDataFisk";
            this.lblDataFisk.Size = new System.Drawing.Size(92, 15);
            this.lblDataFisk.TabIndex = 2;
            this.lblDataFisk.Text = "Data fiskalizacji";
            // 
            // F_PodajNumerFis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(560, 107);
            this.Controls.Add(this.lblDataFisk);
            this.Controls.Add(this.dtpDataFisk);
            this.Controls.Add(this.tbMainFisNo);
            this.Controls.Add(this.lblMainFisNo);
            this.Controls.Add(this.btnZatwierdz);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.nudCurFisNo);
            this.Controls.Add(this.lblPodajNumerFiskalny);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PodajNumerFis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podaj numer fiskalny";
            ((System.ComponentModel.ISupportInitialize)(this.nudCurFisNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPodajNumerFiskalny;
        private System.Windows.Forms.NumericUpDown nudCurFisNo;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnZatwierdz;
        private System.Windows.Forms.Label lblMainFisNo;
        private System.Windows.Forms.TextBox tbMainFisNo;
        private System.Windows.Forms.DateTimePicker dtpDataFisk;
        private System.Windows.Forms.Label lblDataFisk;
    }
}
