/*
 * Main MDI window whose menu opens the program's forms: dictionary forms and the detailed register
 * print form open as child windows through ShowChild, the printer parameters as a modal dialog,
 * and Zakończ closes the window.
 */
using System;
using System.Windows.Forms;
using gReGNETTools;

namespace LorsaZa
{
    /// <summary>
    /// Okno główne: kontener MDI z menu otwierającym formularze programu.
    /// </summary>
    public partial class F_Main : Form
    {
        public F_Main()
        {
            InitializeComponent();
        }

        private void ShowChild(Form frm)
        {
            // Setting MdiParent before Show makes the form open inside this window instead of as a
            // separate top-level window.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuParametry_Click(object sender, EventArgs e)
        {
            using (F_Parametry frm = new F_Parametry())
            {
                frm.ShowDialog(this);
            }
        }

        private void mnuSkladniki_Click(object sender, EventArgs e)
        {
            ShowChild(new F_Skladniki());
        }

        private void mnuTypyLokali_Click(object sender, EventArgs e)
        {
            ShowChild(new F_TypyLokali());
        }

        private void mnuTypySprawozdan_Click(object sender, EventArgs e)
        {
            ShowChild(new F_TypySprawozdan());
        }

        private void mnuRejestSzczegolowy_Click(object sender, EventArgs e)
        {
            // The print form gets the current context ID before it is shown.
            F_PrintFR frm = new F_PrintFR(zest.RejestSzczegolowy);
            frm.CurrUID = CommonInfo.CurrentIDContext;
            ShowChild(frm);
        }

        private void mnuZakoncz_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
