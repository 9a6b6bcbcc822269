/*
 * Asks for a current fiscal number and, unless created with onlyFisNo true, also a fiscalisation
 * date and own document number; the caller reads them through the three getters.
 */
using System;
using System.Windows.Forms;

namespace LorsaZa
{
    public partial class F_PodajNumerFis : Form
    {
        public F_PodajNumerFis(bool onlyFisNo)
        {
            InitializeComponent();
            if( onlyFisNo )
            {
                lblDataFisk.Enabled = false;
                lblMainFisNo.Enabled = false;
                dtpDataFisk.Enabled = false;
                tbMainFisNo.Enabled = false;
            }
        }

        public int CurrFisNo()
        {
            // The up-down control keeps the value between 1 and 1,000,000, so it fits an int.
            return Convert.ToInt32(this.nudCurFisNo.Value);
        }

        public DateTime CurrFisDate()
        {
            return this.dtpDataFisk.Value.Date;
        }               

        public string CurrMainFisNo()
        {
            return this.tbMainFisNo.Text;
        }
    }
}
