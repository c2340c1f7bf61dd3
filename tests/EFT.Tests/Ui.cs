/*
 * Drives the program's main form in tests: menu items, buttons, grid cells and focus changes all
 * go through Do, whose timer answers any message box the action opens and records its text in
 * Messages. Sql reads a single value from the database. Tests run one at a time because they share
 * the application's open forms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using SolvoRio.EFT;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EFT.Tests
{
    /// <summary>
    /// Drives the EFT program as a user does: its menu, buttons and fields, answering each message
    /// box it shows with a chosen button, or its first one where it has no such button.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly MainForm Main = new MainForm();
        public readonly List<string> Messages = new List<string>();

        public Ui()
        {
            Main.Show();
            // Lets the form finish showing before a test drives it.
            Application.DoEvents();
        }

        public Form Menu(string item, string answer = "OK")
        {
            // Only the first top-level menu is searched, and First throws if no item has that
            // text.
            ToolStripMenuItem setting = (ToolStripMenuItem)Main.MainMenuStrip.Items[0];
            Do(() => setting.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick(), answer);
            return Main.ActiveMdiChild;
        }

        public static T Get<T>(Control root, string name) where T : Control
        {
            // Searches nested children too; Single throws unless exactly one control has the name.
            return (T)root.Controls.Find(name, true).Single();
        }

        public void Click(Control root, string button, string answer = "OK")
        {
            Do(() => Get<Button>(root, button).PerformClick(), answer);
        }

        public void CheckRow(Control root, string grid, int row)
        {
            // Clicks column 0 of the row on the grid's first child control.
            Do(() => ((HostedDataGridView)Get<GridControl>(root, grid).Controls[0]).PerformCellClick(row, 0), "OK");
        }

        /// <summary>
        /// Moves the focus into and out of a field, as a user tabbing through it.
        /// </summary>
        public void Leave(Control field, Control next)
        {
            Do(() => { field.Focus(); Application.DoEvents(); next.Focus(); }, "OK");
        }

        public void Do(Action act, string answer)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a message box's modal
            // loop, so every 50 ms it can close a box that act is blocked on.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Reads the box's private text field by reflection.
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons[0]).PerformClick();
                }
            };
            timer.Start();
            // Pending messages are handled before the timer goes, so later boxes are left
            // unanswered.
            try { act(); Application.DoEvents(); }
            finally { timer.Dispose(); }
        }

        public static object Sql(string sql)
        {
            using (SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["TableDB"].ConnectionString))
            {
                conn.Open();
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows.
                return new SqlCommand(sql, conn).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Main.Dispose();
            Application.DoEvents();
        }
    }
}
