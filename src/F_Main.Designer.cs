namespace LorsaZa
{
    partial class F_Main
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
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.mnuPlik = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuParametry = new System.Windows.Forms.ToolStripMenuItem();
            this.sepPlik = new System.Windows.Forms.ToolStripSeparator();
            this.mnuZakoncz = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSlowniki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkladniki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTypyLokali = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTypySprawozdan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWydruki = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRejestSzczegolowy = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlik,
            this.mnuSlowniki,
            this.mnuWydruki});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Size = new System.Drawing.Size(1008, 24);
            this.msMain.TabIndex = 0;
            // 
            // mnuPlik
            // 
            this.mnuPlik.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuParametry,
            this.sepPlik,
            this.mnuZakoncz});
            this.mnuPlik.Name = "mnuPlik";
            this.mnuPlik.Text = "&Plik";
            // 
            // mnuParametry
            // 
            this.mnuParametry.Name = "mnuParametry";
            this.mnuParametry.Text = "Parametry drukarek fiskalnych...";
            this.mnuParametry.Click += new System.EventHandler(this.mnuParametry_Click);
            // 
            // sepPlik
            // 
            this.sepPlik.Name = "sepPlik";
            // 
            // mnuZakoncz
            // 
            this.mnuZakoncz.Name = "mnuZakoncz";
            this.mnuZakoncz.Text = "&Zakończ";
            this.mnuZakoncz.Click += new System.EventHandler(this.mnuZakoncz_Click);
            // 
            // mnuSlowniki
            // 
            this.mnuSlowniki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSkladniki,
            this.mnuTypyLokali,
            this.mnuTypySprawozdan});
            this.mnuSlowniki.Name = "mnuSlowniki";
            this.mnuSlowniki.Text = "&Słowniki";
            // 
            // mnuSkladniki
            // 
            this.mnuSkladniki.Name = "mnuSkladniki";
            this.mnuSkladniki.Text = "Składniki do fiskalizacji";
            this.mnuSkladniki.Click += new System.EventHandler(this.mnuSkladniki_Click);
            // 
            // mnuTypyLokali
            // 
            this.mnuTypyLokali.Name = "mnuTypyLokali";
            this.mnuTypyLokali.Text = "Typy lokali";
            this.mnuTypyLokali.Click += new System.EventHandler(this.mnuTypyLokali_Click);
            // 
            // mnuTypySprawozdan
            // 
            this.mnuTypySprawozdan.Name = "mnuTypySprawozdan";
            this.mnuTypySprawozdan.Text = "Typy sprawozdań";
            this.mnuTypySprawozdan.Click += new System.EventHandler(this.mnuTypySprawozdan_Click);
            // 
            // mnuWydruki
            // 
            this.mnuWydruki.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRejestSzczegolowy});
            this.mnuWydruki.Name = "mnuWydruki";
            this.mnuWydruki.Text = "&Wydruki";
            // 
            // mnuRejestSzczegolowy
            // 
            this.mnuRejestSzczegolowy.Name = "mnuRejestSzczegolowy";
            this.mnuRejestSzczegolowy.Text = "Rejestr szczegółowy";
            this.mnuRejestSzczegolowy.Click += new System.EventHandler(this.mnuRejestSzczegolowy_Click);
            // 
            // F_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 661);
            this.Controls.Add(this.msMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msMain;
            this.Name = "F_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorsaZa - fiskalizacja opłat";
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip msMain;
        private System.Windows.Forms.ToolStripMenuItem mnuPlik;
        private System.Windows.Forms.ToolStripMenuItem mnuParametry;
        private System.Windows.Forms.ToolStripSeparator sepPlik;
        private System.Windows.Forms.ToolStripMenuItem mnuZakoncz;
        private System.Windows.Forms.ToolStripMenuItem mnuSlowniki;
        private System.Windows.Forms.ToolStripMenuItem mnuSkladniki;
        private System.Windows.Forms.ToolStripMenuItem mnuTypyLokali;
        private System.Windows.Forms.ToolStripMenuItem mnuTypySprawozdan;
        private System.Windows.Forms.ToolStripMenuItem mnuWydruki;
        private System.Windows.Forms.ToolStripMenuItem mnuRejestSzczegolowy;
    }
}
