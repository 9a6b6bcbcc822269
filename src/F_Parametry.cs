/*
 * Lets the user pick serial ports for a main and a correction fiscal printer, probe each device,
 * and store these choices with the report type, the NP VAT letter and a print delay as global
 * application settings. The constructor lists the machine's serial ports and loads saved values.
 * Each Testuj handler connects on the chosen port, shows model, unique number, tax ID and VAT
 * rates, and records the unique number. Saving writes ports, numbers and delay only when the main
 * number is non-empty and differs from the correction number.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using gReGNETTools;
using GN_FiscalLib;


namespace LorsaZa
{
    public partial class F_Parametry : Form
    {
        /// <summary>
        /// Unique numbers of the two printers; they are loaded from settings, replaced by each
        /// test, and compared in btnSave_Click.
        /// </summary>
        string MainNo = string.Empty;
        string CorrectNo = string.Empty;
        FiscalLib fLibMain;
        FiscalLib fLibCorrect;
        /// <summary>
        /// Device info from the latest test of either printer; both test handlers overwrite it.
        /// </summary>
        FiscalLib.DetailedDeviceInfo detInfo;

        FormSettingStore frmSettings;

        public F_Parametry()
        {
            InitializeComponent();

            string[] availablePorts = SerialPort.GetPortNames();
            frmSettings = new FormSettingStore(this.Name);

            // Both boxes get the same port list, so one port can be chosen for both printers.
            for (int i = 0; i < availablePorts.Length; i++)
            {
                cbCOMPortMain.Items.Add(availablePorts[i]);
                cbCOMportCorrect.Items.Add(availablePorts[i]);
            }

            // Setting Text rather than SelectedItem keeps a stored port even when it is not among
            // the ports detected now.
            cbCOMPortMain.Text = frmSettings.GetGlobalAppSettingValue("MainFiscalPort",string.Empty);
            MainNo = frmSettings.GetGlobalAppSettingValue("MainFiscalNo", string.Empty);

            cbCOMportCorrect.Text = frmSettings.GetGlobalAppSettingValue("CorrectFiscalPort", "");
            CorrectNo = frmSettings.GetGlobalAppSettingValue("CorrectFiscalNo", string.Empty);

            tbStawkaNP.Text = frmSettings.GetGlobalAppSettingValue("NPVatLetter", "");

            // The stored value must be 0 to 2, the indices of the three report types, or setting
            // SelectedIndex throws.
            cbTypSprawozdania.SelectedIndex = Convert.ToInt32(frmSettings.GetGlobalAppSettingValue("TypSpr", "0"));

            // Setting TrackBar.Value throws if the stored delay is outside the bar's 300–1000
            // range.
            trbOpoznienieWydruku.Value = Convert.ToInt32(frmSettings.GetGlobalAppSettingValue("DelayPar", "300"));
        }

        private void btnTestMainPrinter_Click(object sender, EventArgs e)
        {
            // Cleared first so that a failed or unrecognised test leaves no old number, and saving
            // is then refused.
            MainNo = "";
            if (cbCOMPortMain.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }

            // ComPortOpened, checked below, reports whether the port could be opened.
            fLibMain = new FiscalLib(this.cbCOMPortMain.Text, FiscalLib.FiscalProtocol.Novitus, FiscalLib.CodePage.Mazovia);
            if (!fLibMain.ComPortOpened)
            {
                MessageBox.Show("Wystąpił problem z komunikacją");
                return;
            }

            string modelVersion;
            string modelType;
            fLibMain.ReadModelType(out modelType, out modelVersion);
            // An empty model type means the device was not recognised; the VAT rates are still
            // queried below.
            if (modelType.Equals(string.Empty))
            {
                this.tbPrinterStsMain.Text = "nie rozpoznano";
            }
            else
            {
                detInfo = fLibMain.SendDeviceInfo(true);
                this.tbPrinterStsMain.Text = string.Format("Model {0}, wersja {1}\r\nNr unikatowy {2}\r\nNr NIP {3}", modelType, modelVersion, detInfo.NrUnikatowy, detInfo.NrNIP);
                MainNo = detInfo.NrUnikatowy;
            }
           
            string[] stawki = fLibMain.GetVATValues();
            tbPrinterStsMain.Text += "\r\nStawki VAT:\r\n" + String.Join("\r\n", stawki);
            fLibMain.CloseConnection();
        }

        private void btnTestCorrectPrinter_Click(object sender, EventArgs e)
        {
            // Same flow as the main-printer test, but an empty CorrectNo alone does not block
            // saving.
            CorrectNo = "";
            if (cbCOMportCorrect.Text.Equals(string.Empty))
            {
                MessageBox.Show("Port komunikacyjny nie jest wybrany");
                return;
            }

            fLibCorrect = new FiscalLib(cbCOMportCorrect.Text, FiscalLib.FiscalProtocol.Novitus, FiscalLib.CodePage.Mazovia);
            if (!fLibCorrect.ComPortOpened)
            {
                MessageBox.Show("Wystąpił problem z komunikacją");
                return;
            }

            string modelVersion,modelType;
            fLibCorrect.ReadModelType(out modelType, out modelVersion);
            if (modelType.Equals(string.Empty))
            {
                tbPrinterStsCorrect.Text = "nie rozpoznano";
            }
            else
            {
                detInfo = fLibCorrect.SendDeviceInfo(true);
                tbPrinterStsCorrect.Text = string.Format("Model {0}, wersja {1}\r\nNr unikatowy {2}\r\nNr NIP {3}", modelType, modelVersion, detInfo.NrUnikatowy,detInfo.NrNIP);
                CorrectNo = detInfo.NrUnikatowy;

            }

            string[] stawki = fLibCorrect.GetVATValues();
            tbPrinterStsCorrect.Text += "\r\nStawki VAT:\r\n" + String.Join("\r\n",stawki);
            fLibCorrect.CloseConnection();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // These two settings are written even when the printer check below fails.
            frmSettings.SetGlobalAppSettingValue("NPVatLetter", tbStawkaNP.Text.Trim());
            frmSettings.SetGlobalAppSettingValue("TypSpr", cbTypSprawozdania.SelectedIndex.ToString());

            // Example: MainNo "X1" with CorrectNo "" saves; both "X1", or MainNo "", shows the
            // message instead.
            if (MainNo != CorrectNo && MainNo != string.Empty)
            {               
                frmSettings.SetGlobalAppSettingValue("MainFiscalPort", cbCOMPortMain.Text);
                frmSettings.SetGlobalAppSettingValue("MainFiscalNo", MainNo);

                frmSettings.SetGlobalAppSettingValue("CorrectFiscalPort", cbCOMportCorrect.Text);
                frmSettings.SetGlobalAppSettingValue("CorrectFiscalNo", CorrectNo);

                frmSettings.SetGlobalAppSettingValue("DelayPar", trbOpoznienieWydruku.Value.ToString());               

                this.Close();
            }
            else
            {
                MessageBox.Show("Drukarka do korekt i drukarka główna mają ten sam numer unikatowy, musisz wybrać dwie różne drukarki");
            }         
        }

        private void tbStawkaNP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts A–F in either case plus control keys such as Backspace; Handled = true drops
            // every other key, and the box's upper casing turns lowercase into uppercase.
            e.Handled = !(((e.KeyChar >= 'A' && e.KeyChar <='F') || (e.KeyChar >= 'a' && e.KeyChar <= 'f')) || Char.IsControl(e.KeyChar));
        }
    }
}
