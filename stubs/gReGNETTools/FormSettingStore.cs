// Replacement for the author's shared toolkit gReGNETTools, written from its callers in src/.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace gReGNETTools
{
    /// <summary>Settings kept in one XML file per user:
    /// %APPDATA%/gReGNETTools/&lt;ModuleName&gt;.xml, with program-wide values under &lt;Global&gt; and
    /// per-form values under &lt;Form name="..."&gt;. The file is read on each Get and written on
    /// each Set/Save, so instances running at once see each other's writes.</summary>
    public class FormSettingStore
    {
        private const string BoundsKey = "Window.Bounds", StateKey = "Window.State";
        private readonly string formName;

        public FormSettingStore(string formName) { this.formName = formName ?? ""; }

        private static string FilePath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    "gReGNETTools", CommonInfo.ModuleName + ".xml");
            }
        }

        private string NameOf(Form form)
        {
            return form != null && !string.IsNullOrEmpty(form.Name) ? form.Name : formName;
        }

        private static XDocument Load()
        {
            try
            {
                if (File.Exists(FilePath)) return XDocument.Load(FilePath);
            }
            catch (Exception) { } // an unreadable file counts as empty
            return new XDocument(new XElement("Settings"));
        }

        private static XElement Section(XDocument doc, string form, bool create)
        {
            XElement sec = form == null ? doc.Root.Element("Global")
                : doc.Root.Elements("Form").FirstOrDefault(e => (string)e.Attribute("name") == form);
            if (sec == null && create)
                doc.Root.Add(sec = form == null ? new XElement("Global") : new XElement("Form", new XAttribute("name", form)));
            return sec;
        }

        private static string Get(string form, string key, string def)
        {
            XElement sec = Section(Load(), form, false);
            XElement s = sec == null ? null : sec.Elements("Setting").FirstOrDefault(e => (string)e.Attribute("key") == key);
            return s == null ? def : (string)s.Attribute("value") ?? def;
        }

        private static void Set(string form, params string[] keyValues)
        {
            XDocument doc = Load();
            XElement sec = Section(doc, form, true);
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                XElement s = sec.Elements("Setting").FirstOrDefault(e => (string)e.Attribute("key") == keyValues[i]);
                if (s == null) sec.Add(s = new XElement("Setting", new XAttribute("key", keyValues[i])));
                s.SetAttributeValue("value", keyValues[i + 1] ?? "");
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            doc.Save(FilePath);
        }

        public string GetGlobalAppSettingValue(string key, string defaultValue) { return Get(null, key, defaultValue); }

        public void SetGlobalAppSettingValue(string key, string value) { Set(null, key, value); }

        public string GetSettingValue(Form form, string key, string defaultValue) { return Get(NameOf(form), key, defaultValue); }

        public void SetSettingValue(Form form, string key, string value) { Set(NameOf(form), key, value); }

        /// <summary>Stores the form's position and size (its normal bounds when maximised or
        /// minimised) and its window state.</summary>
        public void SaveSettings(Form form)
        {
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            Set(NameOf(form), BoundsKey, string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", r.X, r.Y, r.Width, r.Height),
                StateKey, form.WindowState.ToString());
        }

        /// <summary>Puts back what SaveSettings stored; nothing when nothing is stored. A form saved
        /// minimised comes back in its normal state.</summary>
        public void ApplySettings(Form form)
        {
            string[] b = Get(NameOf(form), BoundsKey, "").Split(',');
            int[] v = new int[4];
            if (b.Length != 4) return;
            for (int i = 0; i < 4; i++)
                if (!int.TryParse(b[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out v[i])) return;
            FormWindowState state;
            if (!Enum.TryParse(Get(NameOf(form), StateKey, ""), out state) || state == FormWindowState.Minimized)
                state = FormWindowState.Normal;
            form.WindowState = FormWindowState.Normal;
            form.StartPosition = FormStartPosition.Manual;
            form.Bounds = new Rectangle(v[0], v[1], v[2], v[3]);
            // Maximising a window just shown (the callers apply on Shown) is lost under Mono/X11
            // unless it waits for the pending window messages, hence BeginInvoke.
            if (state == FormWindowState.Maximized && form.Visible)
                form.BeginInvoke(new Action(() => form.WindowState = state));
            else
                form.WindowState = state;
        }
    }
}
