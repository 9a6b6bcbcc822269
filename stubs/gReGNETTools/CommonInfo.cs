// Replacement for the author's shared toolkit gReGNETTools, written from its callers in src/.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace gReGNETTools
{
    public enum Accelerators { Unspecified, Exit, Filter, Print }

    public enum TypesOfLogin { User, Administrator }

    /// <summary>Hashtable key for a keyboard shortcut. Equal to another AcceleratorKey of the same
    /// keys and to the boxed Keys value itself, with the same hash code as that Keys value, so a
    /// table keyed by AcceleratorKey is found both by new AcceleratorKey(k) and by k.</summary>
    public class AcceleratorKey
    {
        private readonly Keys keys;

        public AcceleratorKey(Keys keys) { this.keys = keys; }

        public override bool Equals(object obj)
        {
            return obj is AcceleratorKey && ((AcceleratorKey)obj).keys == keys;
        }

        public override int GetHashCode() { return keys.GetHashCode(); }

        public override string ToString() { return keys.ToString(); }
    }

    /// <summary>Program-wide values and helpers. The user and context values come from the
    /// program's App.config appSettings: a plain stand-in for the author's login.</summary>
    public static class CommonInfo
    {
        private static string App(string key, string def)
        {
            string v = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(v) ? def : v;
        }

        public static string ModuleName { get { return App("ModuleName", "LorsaZa"); } }

        public static string CSVSeparator { get { return App("CSVSeparator", ";"); } }

        public static string UserName { get { return App("UserName", ""); } }

        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings[ModuleName];
                return cs == null ? "" : cs.ConnectionString;
            }
        }

        public static string AppVersion
        {
            get
            {
                Assembly a = Assembly.GetEntryAssembly();
                return a == null ? "" : a.GetName().Version.ToString();
            }
        }

        public static TypesOfLogin LoginType
        {
            get
            {
                TypesOfLogin t;
                return Enum.TryParse(App("LoginType", ""), true, out t) ? t : TypesOfLogin.User;
            }
        }

        /// <summary>UID of the current region (cztRejony.UID).</summary>
        public static Guid CurrentIDContext
        {
            get
            {
                Guid g;
                return Guid.TryParse(App("CurrentIDContext", ""), out g) ? g : Guid.Empty;
            }
        }

        public static void DataGridDoubleBuffered(DataGridView grid, bool on)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(grid, on, null);
        }

        public static void ExtractDatagridToCSV(DataGridView grid, string separator)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Pliki CSV|*.csv";
                dlg.Title = "Eksport danych do pliku CSV";
                dlg.DefaultExt = "csv";
                if (dlg.ShowDialog() == DialogResult.OK)
                    WriteCSV(grid, separator, dlg.FileName);
            }
        }

        internal static void WriteCSV(DataGridView grid, string separator, string fileName)
        {
            List<DataGridViewColumn> cols = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            using (StreamWriter w = new StreamWriter(fileName, false, new UTF8Encoding(true)))
            {
                w.WriteLine(string.Join(separator, cols.Select(c => Csv(c.HeaderText, separator))));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.IsNewRow) continue;
                    w.WriteLine(string.Join(separator, cols.Select(c =>
                    {
                        DataGridViewCell cell = row.Cells[c.Index];
                        object v = cell.FormattedValue ?? cell.Value;
                        return Csv(v == null || v == DBNull.Value ? "" : v.ToString(), separator);
                    })));
                }
            }
        }

        // A value holding the separator, a quote or a line break is quoted, its quotes doubled.
        private static string Csv(string s, string sep)
        {
            if (s.Contains(sep) || s.IndexOfAny(new[] { '"', '\r', '\n' }) >= 0)
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        private static void ShowError(SqlException ex)
        {
            MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>Runs one statement; the affected row count, or -1 after a shown SqlException.</summary>
        public static int ExecuteNonQuerySQL(string sql)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException ex)
            {
                ShowError(ex);
                return -1;
            }
        }

        /// <summary>Fills a new table; false (and an empty table) after a shown SqlException.</summary>
        public static bool OpenSQLDataTable(string sql, out DataTable table)
        {
            table = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                using (SqlDataAdapter da = new SqlDataAdapter(sql, conn))
                    da.Fill(table);
                return true;
            }
            catch (SqlException ex)
            {
                ShowError(ex);
                table = new DataTable();
                return false;
            }
        }
    }
}
