using System.Collections;
using System.Windows.Forms;
using gReGNETTools;

namespace LorsaZa
{
    /// <summary>
    /// Parametry wspólne dla całego programu.
    /// </summary>
    public static class Parametry
    {
        /// <summary>
        /// Skróty klawiszowe formularzy: AcceleratorKey -> Accelerators. Formularze szukają w niej
        /// przez AcceleratorKey.
        /// </summary>
        public static Hashtable accelHash = new Hashtable
        {
            { new AcceleratorKey(Keys.Escape), Accelerators.Exit },
            { new AcceleratorKey(Keys.Control | Keys.F), Accelerators.Filter },
            { new AcceleratorKey(Keys.Control | Keys.P), Accelerators.Print }
        };
    }
}
