// Stand-in for the GN_FiscalLib fiscal printer driver (a serial-port device that is not to be had
// here). The "attached" printers are the lines of a plain text file, whose path is the App.config
// setting "FiscalPrintersFile" (default DrukarkiFiskalne.txt next to the exe), one printer a line:
// port|model type|model version|unique number|NIP|VAT rates separated by ';'
// A port that is not in the file does not open; an empty model type is a printer not recognised.
using System;
using System.Configuration;
using System.IO;

namespace GN_FiscalLib
{
    public class FiscalLib
    {
        public enum FiscalProtocol { Novitus }

        public enum CodePage { Mazovia }

        public class DetailedDeviceInfo
        {
            public string NrUnikatowy;
            public string NrNIP;
        }

        private string[] printer;

        public FiscalLib(string port, FiscalProtocol protocol, CodePage codePage)
        {
            string file = ConfigurationManager.AppSettings["FiscalPrintersFile"] ?? "DrukarkiFiskalne.txt";
            file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            if (!File.Exists(file))
                return;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] fields = line.Split('|');
                if (fields.Length == 6 && fields[0].Trim().Equals(port.Trim(), StringComparison.OrdinalIgnoreCase))
                    printer = fields;
            }
        }

        public bool ComPortOpened
        {
            get { return printer != null; }
        }

        public void ReadModelType(out string modelType, out string modelVersion)
        {
            modelType = printer[1].Trim();
            modelVersion = printer[2].Trim();
        }

        public DetailedDeviceInfo SendDeviceInfo(bool detailed)
        {
            return new DetailedDeviceInfo { NrUnikatowy = printer[3].Trim(), NrNIP = printer[4].Trim() };
        }

        public string[] GetVATValues()
        {
            return printer[5].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void CloseConnection()
        {
            printer = null;
        }
    }
}
