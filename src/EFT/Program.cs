/*
 * Starts the EFT program on an MDI main window whose System Setting menu opens the setting
 * screens. Company Profile, Branch ID and User Account are built anew on each click, and
 * FormTools.OpenWinForm opens them only when their constructor leaves the shared flag true.
 * Currency and Business Type are handed to Form2Column_Menu along with the main window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolvoRio.Library.StandardModule;
using SolvoRio.Library.Utility;

namespace SolvoRio.EFT
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }

    /// <summary>
    /// The EFT program's MDI main window; its menu opens the system setting screens.
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem setting = new ToolStripMenuItem("System Setting");
            bool ltrue = true;
            // All three handlers share the one captured ltrue. C# evaluates arguments left to
            // right, so OpenScreen reads the flag only after the constructor has run with it by
            // reference.
            setting.DropDownItems.Add("Company Profile", null, (s, e) => OpenScreen(new CompanyProfile(ref ltrue), ltrue));
            setting.DropDownItems.Add("Branch ID", null, (s, e) => OpenScreen(new BranchID(ref ltrue), ltrue));
            setting.DropDownItems.Add("User Account", null, (s, e) => OpenScreen(new UserAccount(ref ltrue), ltrue));
            setting.DropDownItems.Add("Currency", null, (s, e) => Form2Column_Menu.Currency(this));
            setting.DropDownItems.Add("Business Type", null, (s, e) => Form2Column_Menu.BusinessType(this));
            menu.Items.Add(setting);

            IsMdiContainer = true;
            MainMenuStrip = menu;
            Controls.Add(menu);
            Size = new Size(1240, 980);
            Text = "EFT";
        }

        // A screen is shown only when its database and table check passed.
        private void OpenScreen(Form frm, bool ltrue)
        {
            if (ltrue)
                FormTools.OpenWinForm(this, frm.Text, ref frm);
        }
    }
}
