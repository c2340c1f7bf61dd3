/*
 * xUnit tests that open each setup screen by its menu caption, type into named fields, press named
 * buttons and then check the database, the grid rows and the recorded messages. Each test goes
 * through one screen's saving, editing, deleting, duplicate checks or mandatory-field validation.
 * Tests that add rows first delete the rows of their table, so counts and grid row positions
 * follow from the order of insertion. Three private helpers find a named TextEdit, read a field's
 * validation error and read a grid cell's display text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace EFT.Tests
{
    public class ScreenTests
    {
        private static TextEdit Text(Form frm, string name) { return Ui.Get<TextEdit>(frm, name); }

        private static string Error(Form frm, Control field)
        {
            // Reads the form's private dxValidationProvider1 field by reflection and casts it to
            // ErrorProvider; if the field is missing, GetValue is called on null and throws.
            return ((ErrorProvider)frm.GetType().GetField("dxValidationProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm)).GetError(field);
        }

        private static string Shown(Form frm, string grid, int row, int column)
        {
            // Takes the grid's first child control as a DataGridView and trims the formatted text,
            // so a padded value such as "2 - Supervisor   " compares equal to "2 - Supervisor".
            return ((DataGridView)Ui.Get<GridControl>(frm, grid).Controls[0]).Rows[row].Cells[column].FormattedValue.ToString().Trim();
        }

        [Fact]
        public void MenuOpensEachScreenUnderItsCaption()
        {
            using (Ui ui = new Ui())
            {
                foreach (string item in new[] { "Company Profile", "Branch ID", "User Account", "Currency", "Business Type" })
                    ui.Menu(item);
                // Captions are sorted so the opening order does not matter; the Currency item
                // opens a screen captioned "Currency Code".
                Assert.Equal(new[] { "Branch ID", "Business Type", "Company Profile", "Currency Code", "User Account" },
                             ui.Main.MdiChildren.Select(f => f.Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void CompanyProfileSavesWhatIsTypedAndShowsItWhenReopened()
        {
            using (Ui ui = new Ui())
            {
                Form frm = ui.Menu("Company Profile");
                Assert.Equal(Ui.Sql("SELECT ADDRESS2 FROM Profile").ToString().Trim(), Text(frm, "txtAddress2").Text);
                // The apostrophes check that quotes in typed text survive the save and the reload.
                Text(frm, "txtAddress1").Text = "12 O'Neil Street";
                Text(frm, "txtContactPerson").Text = "Mary O'Neil";
                ui.Click(frm, "btnSave");
                // Saving twice must give two "Saving Completed!" messages, which are checked after
                // the reopen.
                ui.Click(frm, "btnSave");
                ui.Click(frm, "btnExit");

                frm = ui.Menu("Company Profile");
                Assert.Equal("12 O'Neil Street", Text(frm, "txtAddress1").Text);
                Assert.Equal("Mary O'Neil", Text(frm, "txtContactPerson").Text);
                Assert.Equal(new[] { "Saving Completed!", "Saving Completed!" }, ui.Messages);

                Text(frm, "txtCompanyName").Text = "Company";
                Text(frm, "txtAddress2").Text = "";
                // Leaving the emptied mandatory field must set its validation error and keep focus
                // on it.
                ui.Leave(Text(frm, "txtAddress2"), Text(frm, "txtAddress3"));
                Assert.Equal("Enter Mandatory .. Please enter a value", Error(frm, Text(frm, "txtAddress2")));
                Assert.True(Text(frm, "txtAddress2").Focused);
                ui.Click(frm, "btnExit");

                // With Profile emptied, the first save inserts a row and the second must update
                // it, leaving one row whose ROC_No is the later 654321-C.
                Ui.Sql("DELETE FROM Profile");
                frm = ui.Menu("Company Profile");
                foreach (string field in new[] { "txtCompanyName", "txtAddress1", "txtAddress2", "txtTelNo", "txtBranch" })
                    Text(frm, field).Text = "New " + field;
                Text(frm, "txtRocNo").Text = "654321-B";
                Text(frm, "txtPostcode").Text = "40000";
                ui.Click(frm, "btnSave");
                Text(frm, "txtRocNo").Text = "654321-C";
                ui.Click(frm, "btnSave");
                Assert.Equal("654321-C", Ui.Sql("SELECT ROC_No FROM Profile WHERE Company_NAME = 'New txtCompanyName' AND Post_Code = '40000'").ToString().Trim());
                Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM Profile"));
            }
        }

        private static void AddBranch(Ui ui, Form frm, string id, string name)
        {
            ui.Click(frm, "btnNew");
            Text(frm, "textBranchID").Text = id;
            Text(frm, "textName").Text = name;
            Text(frm, "textAddress1").Text = "1 Jalan Satu";
            Text(frm, "textROCNo").Text = "ROC-" + id;
            Text(frm, "textPostCode").Text = "50000";
            ui.Click(frm, "btnSave");
        }

        [Fact]
        public void BranchIDAddsEditsDeletesAndRefusesADuplicate()
        {
            Ui.Sql("DELETE FROM BranchID");
            using (Ui ui = new Ui())
            {
                Form frm = ui.Menu("Branch ID");
                AddBranch(ui, frm, "B01", "First Branch");
                AddBranch(ui, frm, "B02", "Second Branch");
                Assert.Equal(2L, Ui.Sql("SELECT COUNT(*) FROM BranchID"));
                // Row 1 is the second branch added, and column 2 holds its name.
                Assert.Equal("Second Branch", Shown(frm, "gridBranchID", 1, 2));

                ui.CheckRow(frm, "gridBranchID", 1);
                ui.Click(frm, "btnEdit");
                Text(frm, "textName").Text = "Renamed Branch";
                ui.Click(frm, "btnSave");
                Assert.Equal("Renamed Branch", Ui.Sql("SELECT Name FROM BranchID WHERE BranchID = 'B02'").ToString().Trim());

                ui.CheckRow(frm, "gridBranchID", 1);
                ui.Click(frm, "btnDelete", "Yes");
                Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM BranchID WHERE BranchID = 'B02'"));
                Assert.Equal(1, ((DataGridView)Ui.Get<GridControl>(frm, "gridBranchID").Controls[0]).Rows.Count);
                // After the delete one grid row remains, and checking it loads its post code back
                // into the fields.
                ui.CheckRow(frm, "gridBranchID", 0);
                Assert.Equal("50000", Text(frm, "textPostCode").Text);

                // Re-adding B01 must be refused with a message, leave one row and keep Save
                // enabled so the entry can be corrected.
                AddBranch(ui, frm, "B01", "Another Branch");
                Assert.Contains("Branch ID already exits.", ui.Messages);
                Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM BranchID"));
                Assert.True(Ui.Get<SimpleButton>(frm, "btnSave").Enabled);

                Text(frm, "textName").Text = "";
                ui.Leave(Text(frm, "textName"), Text(frm, "textAddress1"));
                Assert.Equal("Enter Mandatory .. Please enter a value", Error(frm, Text(frm, "textName")));
            }
        }

        private static void AddUser(Ui ui, Form frm, string login, int expireType, string date)
        {
            ui.Click(frm, "btnNew");
            Text(frm, "TxtLoginID").Text = login;
            Text(frm, "TxtName").Text = login + " Name";
            Text(frm, "TxtPosition").Text = "Clerk";
            Text(frm, "TxtAccountType").Text = "2 - Supervisor";
            Text(frm, "TxtPassword").Text = "SECRET";
            Ui.Get<RadioGroup>(frm, "TxtExpireType").SelectedIndex = expireType;
            // The expiry date box is enabled for type 1 and disabled for type 0.
            Assert.Equal(expireType == 1, Text(frm, "TxtExpireDate").Enabled);
            Text(frm, "TxtExpireDate").Text = date;
            ui.Click(frm, "btnSave");
        }

        [Fact]
        public void UserAccountKeepsUsersWithTheirLevelsAndExpiry()
        {
            Ui.Sql("DELETE FROM UserAccount");
            using (Ui ui = new Ui())
            {
                Form frm = ui.Menu("User Account");
                AddUser(ui, frm, "NEVER", 0, "");
                AddUser(ui, frm, "DATED", 1, "15/01/2027");

                Assert.Equal("2 - Supervisor", Shown(frm, "gridUserListing", 0, 4));
                Assert.Equal("Account Never Expire", Shown(frm, "gridUserListing", 0, 5));
                Assert.Equal("", Shown(frm, "gridUserListing", 0, 6));
                Assert.Equal("Account Will Expire On", Shown(frm, "gridUserListing", 1, 5));
                Assert.Equal("15/01/2027", Shown(frm, "gridUserListing", 1, 6));

                ui.CheckRow(frm, "gridUserListing", 1);
                ui.Click(frm, "btnEdit");
                Assert.Equal("15/01/2027", Text(frm, "TxtExpireDate").Text);
                Text(frm, "TxtPosition").Text = "Manager";
                ui.Click(frm, "btnSave");
                // The typed 15/01/2027 is read day first and stored as 15 January 2027.
                Assert.Equal(new DateTime(2027, 1, 15), Ui.Sql("SELECT Expire_Date FROM UserAccount WHERE LoginID = 'DATED' AND Position = 'Manager'"));

                ui.CheckRow(frm, "gridUserListing", 1);
                ui.Click(frm, "btnDelete", "Yes");
                Assert.Equal("NEVER", Ui.Sql("SELECT LoginID FROM UserAccount").ToString().Trim());
                // Checking the remaining row fills the fields with NEVER, with the password masked
                // by '*'.
                ui.CheckRow(frm, "gridUserListing", 0);
                Assert.Equal("NEVER", Text(frm, "TxtLoginID").Text);
                Assert.Equal('*', Text(frm, "TxtPassword").PasswordChar);

                ui.Click(frm, "btnNew");
                Text(frm, "TxtLoginID").Text = "NEXT";
                Text(frm, "TxtAccountType").Text = "9";
                // On leaving, account type 9 is replaced by "Invalid Type", the text ScanUserLevel
                // returns for 12 or an empty level, and focus stays in the box.
                ui.Leave(Text(frm, "TxtAccountType"), Text(frm, "TxtPassword"));
                Assert.Equal("Invalid Type", Text(frm, "TxtAccountType").Text);
                Assert.True(Text(frm, "TxtAccountType").Focused);
            }
        }

        private static void AddCode(Ui ui, Form frm, string code, string description)
        {
            ui.Click(frm, "btnNew");
            Text(frm, "textCode").Text = code;
            Text(frm, "textDescription").Text = description;
            ui.Click(frm, "btnSave");
        }

        [Fact]
        public void CurrencyAndBusinessTypeEachKeepTheirOwnCodes()
        {
            Ui.Sql("DELETE FROM TableID");
            using (Ui ui = new Ui())
            {
                Form currency = ui.Menu("Currency");
                Form business = ui.Menu("Business Type");
                AddCode(ui, currency, "USD", "US Dollar");
                AddCode(ui, business, "RETAIL", "Retail Trade");
                // Both screens write to TableID, told apart by Type CY or BT; the duplicate USD
                // must be refused while RETAIL under BT is unaffected.
                AddCode(ui, currency, "USD", "Again");
                Assert.Contains("Code already exits.", ui.Messages);
                Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM TableID WHERE Type = 'CY' AND CODE = 'USD'"));
                Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM TableID WHERE Type = 'BT' AND CODE = 'RETAIL'"));
                ui.Click(currency, "btnCancel");

                // Choosing Currency again must return the form that is already open and add no
                // third MDI child.
                Assert.Same(currency, ui.Menu("Currency"));
                Assert.Equal(2, ui.Main.MdiChildren.Length);

                ui.CheckRow(currency, "gridCode", 0);
                ui.Click(currency, "btnEdit");
                Text(currency, "textDescription").Text = "United States Dollar";
                ui.Click(currency, "btnSave");
                Assert.Equal("United States Dollar", Ui.Sql("SELECT DESCRIPTION FROM TableID WHERE CODE = 'USD'"));

                ui.CheckRow(currency, "gridCode", 0);
                ui.Click(currency, "btnDelete", "Yes");
                // Deleting the currency row removes only the CY rows, so the BT row stays.
                Assert.Equal(0L, Ui.Sql("SELECT COUNT(*) FROM TableID WHERE Type = 'CY'"));
                Assert.Equal(1L, Ui.Sql("SELECT COUNT(*) FROM TableID"));
            }
        }
    }
}
