/*
 * Test helpers that run the Windows Forms program in-process and check what it does. Modals polls
 * the open forms on a timer and answers each newly shown modal window with the next queued action,
 * recording its text. Ui shows the main window, clicks menu items, reaches private members by
 * reflection and pumps messages so those ticks and clicks run. Db runs SQL on the program's
 * connection string to prepare or check data. Ui.Close disposes every open form, and test
 * parallelization is off because the helpers share Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using gReGNETTools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorsaZa.Tests
{
    /// <summary>Drives the program's windows as a user would: menus, buttons and the modal
    /// windows that open on the way, answered in order by the actions given.</summary>
    public sealed class Modals : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while messages are pumped, either
        /// inside a modal window's own loop or in Ui.Pump.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 50 };
        /// <summary>
        /// HashSet.Add returns false for a form already handled, so a window still open on a later
        /// tick is not answered twice.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();
        private readonly Queue<Action<Form>> answers;
        public readonly List<string> Texts = new List<string>();

        public Modals(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal && f.Visible && seen.Add(f))
                    {
                        FieldInfo msg = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        // A form with a msgbox_text field records title and text, e.g. "Error" and
                        // "Failed" give "Error: Failed", or just the text when the title is empty;
                        // other forms record only their title.
                        Texts.Add(msg == null ? f.Text : (f.Text == "" ? "" : f.Text + ": ") + msg.GetValue(f));
                        // Once the queue is empty, every further window gets Ok.
                        Action<Form> answer = this.answers.Count > 0 ? this.answers.Dequeue() : Ok;
                        // BeginInvoke runs the answer later from the message loop, so this tick
                        // finishes first.
                        f.BeginInvoke((Action)delegate
                        {
                            // An answer that does not fit the window (a failing job) closes it,
                            // so the test fails instead of waiting.
                            try { answer(f); }
                            catch (Exception e) { Texts.Add(e.Message); Cancel(f); }
                        });
                    }
            };
            timer.Start();
        }

        /// <summary>Presses the window's default button; a message box answers OK / Yes.</summary>
        public static void Ok(Form f)
        {
            // Setting DialogResult closes a modal form; a message box gets Yes and any other form
            // gets OK.
            if (f.AcceptButton != null) f.AcceptButton.PerformClick();
            else f.DialogResult = f.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
        }

        public static void Cancel(Form f) { f.DialogResult = DialogResult.Cancel; }

        /// <summary>Types a path into a file dialog and saves.</summary>
        public static Action<Form> SaveAs(string path)
        {
            return f =>
            {
                // Takes the second control, in depth-first order, whose exact type is ComboBox, so
                // subclasses are skipped.
                Ui.All(f).OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = path;
                Ok(f);
            };
        }

        public void Dispose() { timer.Dispose(); }
    }

    public static class Ui
    {
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // Sleeping 10 ms between rounds keeps the loop from spinning the CPU.
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static T Get<T>(object form, string name)
        {
            // Throws a NullReferenceException when no instance field has that name.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>
        /// Walks depth-first, each parent before its children, leaving out c itself.
        /// </summary>
        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k)) yield return x;
            }
        }

        public static F_Main Main()
        {
            F_Main m = new F_Main();
            m.Show();
            Pump();
            return m;
        }

        /// <summary>Clicks the main menu's item of that text and gives the window it opened.</summary>
        public static Form Menu(F_Main main, string text)
        {
            Form[] before = main.MdiChildren;
            // Searches only the second menu level; the first item with that exact text is clicked,
            // and none found throws.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                .First(i => i.Text == text).PerformClick();
            Pump();
            // Returns null when the click opened no new MDI child.
            return main.MdiChildren.Except(before).FirstOrDefault();
        }

        public static Form Open(string text)
        {
            return Menu(Main(), text);
        }

        public static List<string> Rows(DataGridView grid, string column)
        {
            // Sorted, so results don't depend on row order; Convert.ToString turns null cells into
            // empty strings.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).OrderBy(s => s).ToList();
        }

        public static void Select(DataGridView grid, string column, string value)
        {
            grid.ClearSelection();
            // Every matching row is selected, so duplicates all end up selected.
            foreach (DataGridViewRow r in grid.Rows)
                r.Selected = Convert.ToString(r.Cells[column].Value) == value;
        }

        public static void Close()
        {
            // Copied first, since disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Pump(100);
        }
    }

    public static class Db
    {
        public static void Exec(string sql, params object[] values)
        {
            using (SqlConnection conn = new SqlConnection(CommonInfo.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // Values bind to @p0, @p1 and so on by position; null is sent as DBNull.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql)
        {
            using (SqlConnection conn = new SqlConnection(CommonInfo.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                // Returns the first column of the first row, or null when there are no rows.
                return cmd.ExecuteScalar();
            }
        }
    }
}
