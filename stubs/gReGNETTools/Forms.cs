// Replacement for the author's shared toolkit gReGNETTools, written from its callers in src/.
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace gReGNETTools
{
    /// <summary>Asks for one field and a text; GetFiter() gives the DataView RowFilter.</summary>
    public class F_FilterBuilderForm : Form
    {
        public string[] Fields4Filter = new string[0];
        public string[] FieldsNames = new string[0];
        public string[] Fields4FilterType = new string[0];
        public string DefaultField = "";

        public ComboBox cbField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Width = 220 };
        public TextBox tbValue = new TextBox { Location = new Point(100, 44), Width = 220 };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(164, 80) };
        public Button btnCancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(245, 80) };

        public F_FilterBuilderForm()
        {
            Text = "Filtrowanie danych";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual; // the callers set Location
            ClientSize = new Size(334, 116);
            Controls.Add(new Label { Text = "Pole:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Zawiera tekst:", Location = new Point(12, 47), AutoSize = true });
            Controls.AddRange(new Control[] { cbField, tbValue, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Location.IsEmpty) CenterToScreen();
            cbField.Items.Clear();
            cbField.Items.AddRange(FieldsNames);
            int i = Array.IndexOf(FieldsNames, DefaultField);
            if (i < 0) i = Array.IndexOf(Fields4Filter, DefaultField);
            if (cbField.Items.Count > 0) cbField.SelectedIndex = Math.Max(i, 0);
            ActiveControl = tbValue;
        }

        /// <summary>The RowFilter expression, or "" when cancelled or the text is empty.</summary>
        public string GetFiter()
        {
            string text = tbValue.Text.Trim();
            int i = cbField.SelectedIndex;
            if (DialogResult != DialogResult.OK || text.Length == 0 || i < 0 || i >= Fields4Filter.Length)
                return "";
            string field = "[" + Fields4Filter[i].Replace("\\", "\\\\").Replace("]", "\\]") + "]";
            // Type "S" (the only one the program uses): text match, quotes doubled and the LIKE
            // wildcards bracketed so they match literally.
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else sb.Append(c);
            }
            return field + " LIKE '%" + sb + "%'";
        }
    }

    /// <summary>Progress window; shows itself on the first StepProgress and ends with Close().</summary>
    public class F_ProgressForm : Form
    {
        private readonly ProgressBar pbProgress = new ProgressBar { Location = new Point(12, 40), Size = new Size(376, 23), Step = 1 };
        private readonly Label lbInfo = new Label { Location = new Point(12, 12), Size = new Size(376, 20) };

        public F_ProgressForm()
        {
            Text = "Proszę czekać...";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(400, 76);
            Controls.AddRange(new Control[] { lbInfo, pbProgress });
        }

        public int MaxProgressValue { get { return pbProgress.Maximum; } set { pbProgress.Maximum = value; } }

        public string InfoMsg { get; set; }

        public void StepProgress()
        {
            if (!Visible) Show();
            lbInfo.Text = InfoMsg;
            if (pbProgress.Value < pbProgress.Maximum) pbProgress.PerformStep();
            // The callers' loop pumps no messages, so the window and its label repaint here.
            Refresh();
            lbInfo.Update();
        }
    }

    /// <summary>Read-only view of the data to print; the caller reads OK / Cancel.</summary>
    public class F_PreviewTable : Form
    {
        public DataGridView dgView = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AutoGenerateColumns = true,
            AllowUserToAddRows = false, AllowUserToDeleteRows = false
        };
        public Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        public Button btnCancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Top | AnchorStyles.Right };

        public F_PreviewTable(ref DataView view)
        {
            Text = "Podgląd danych do wydruku";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(800, 500);
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            btnOK.Location = new Point(bottom.Width - 170, 8);
            btnCancel.Location = new Point(bottom.Width - 88, 8);
            bottom.Controls.AddRange(new Control[] { btnOK, btnCancel });
            Controls.Add(dgView);
            Controls.Add(bottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            dgView.DataSource = view;
        }
    }
}
