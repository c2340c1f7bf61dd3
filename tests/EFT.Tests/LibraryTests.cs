/*
 * xUnit tests of the shared library: currency rows loaded from TableID and bound to DevExpress
 * lookups, DBMethods connection, table and record checks, FormTools opening MDI and second forms,
 * GetArrayValue.ScanUserLevel and Profile.EncryptS. The data tests open connections named TableDB
 * and SystemDB, and the currency test rewrites TableID before loading it.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.EFT.SysSetting;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library.StandardModule;
using SolvoRio.Library.Utility;
using Xunit;

namespace EFT.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void CurrencyLookupsListOnlyCurrencyCodes()
        {
            Ui.Sql("DELETE FROM TableID");
            Ui.Sql("INSERT INTO TableID (Type, CODE, DESCRIPTION) VALUES ('CY', 'MYR', 'Ringgit')");
            Ui.Sql("INSERT INTO TableID (Type, CODE, DESCRIPTION) VALUES ('BT', 'SHOP', 'Shop')");
            DBMethods db = new DBMethods();
            DataSet ds = new DataSet();
            Assert.True(db.OpenDBConnection("TableDB"));
            Assert.True(StandardForm.LoadRecords.Currency(ref ds, db));
            // Loading twice into the same DataSet must still leave one row, so a reload replaces
            // the Currency table instead of appending, and the BT row stays out.
            Assert.True(StandardForm.LoadRecords.Currency(ref ds, db));
            DataTable currency = ds.Tables[TableName.Currency];
            Assert.Equal(1, currency.Rows.Count);

            LookUpEdit byValue = new LookUpEdit();
            StandardForm.LookupTables.CurrencyByReturnValue(byValue, currency);
            // The by-return-value lookup takes the combined code and description text as its
            // value, while the by-code lookup below takes the bare code.
            byValue.EditValue = "MYR - Ringgit";
            Assert.Equal("MYR - Ringgit", byValue.Text);

            LookUpEdit byCode = new LookUpEdit();
            StandardForm.LookupTables.CurrencyByCode(byCode, currency);
            byCode.EditValue = "MYR";
            Assert.Equal("MYR", byCode.Text);
        }

        [Fact]
        public void DatabaseChecksReportMissingTablesAndCounts()
        {
            using (Ui ui = new Ui())
            {
                DBMethods db = new DBMethods();
                DataSet ds = new DataSet();
                Assert.False(db.OpenDBConnection("NoSuchDB"));
                Assert.True(db.OpenDBConnection("SystemDB"));
                Assert.True(db.CheckDBTable(new[] { TableName.Profile, TableName.BranchID }));
                Assert.True(db.FetchRecord("SELECT COUNT(*) FROM Profile"));
                // COUNT(*) always returns one row, so the false expected here follows from the
                // count being 0, not from an empty result.
                Assert.False(db.FetchRecord("SELECT COUNT(*) FROM Profile WHERE ROC_No = 'none'"));
                ui.Do(() => Assert.False(db.CheckDBTable(new[] { TableName.Profile, "NoSuchTable" })), "OK");
                ui.Do(() => Assert.False(db.GetTableRecords("X", "SELECT * FROM NoSuchTable", ref ds)), "OK");
                Assert.Equal(new[] { "Table NoSuchTable not found" }, ui.Messages.GetRange(0, 1));
                // Only the first message is compared exactly; the second need only name the table
                // in lower case.
                Assert.Contains("nosuchtable", ui.Messages[1]);
            }
        }

        [Fact]
        public void OpenWinFormActivatesAnOpenScreenOfTheSameCaption()
        {
            using (Ui ui = new Ui())
            {
                Form first = new Form { Text = "Screen" };
                FormTools.OpenWinForm(ui.Main, "Screen", ref first);
                Form second = new Form { Text = "Screen" };
                FormTools.OpenWinForm(ui.Main, "Screen", ref second);
                // A second form with a caption that is already open is not shown: the ref comes
                // back null and the first form stays the only MDI child.
                Assert.Null(second);
                Assert.Equal(new[] { first }, ui.Main.MdiChildren);
            }
        }

        [Fact]
        public void OpenSecondFormReusesOrReplacesAFormOfTheSameName()
        {
            using (Ui ui = new Ui())
            {
                Form parent = new Form { Text = "Parent" };
                FormTools.OpenWinForm(ui.Main, "Parent", ref parent);
                Form child = new Form { Name = "Child" };
                FormTools.OpenSecondForm(ref child, parent, false);
                Form again = new Form { Name = "Child" };
                FormTools.OpenSecondForm(ref again, parent, false);
                Assert.Null(again);
                Form replacement = new Form { Name = "Child" };
                // With true the open Child form gives way to the new one, whereas with false,
                // above, the ref came back null.
                FormTools.OpenSecondForm(ref replacement, parent, true);
                // Lets queued window messages be handled before MdiChildren is read.
                Application.DoEvents();
                Assert.Equal(new[] { parent, replacement }, ui.Main.MdiChildren);
            }
        }

        [Fact]
        public void ScanUserLevelNamesALevelOrRefusesIt()
        {
            // Supervisor is padded with three spaces to the 17 characters of "3 - Administrator".
            Assert.Equal("2 - Supervisor   ", GetArrayValue.ScanUserLevel("2"));
            Assert.Equal("3 - Administrator", GetArrayValue.ScanUserLevel("3"));
            Assert.Equal("Invalid Type", GetArrayValue.ScanUserLevel("12"));
            Assert.Equal("Invalid Type", GetArrayValue.ScanUserLevel(""));
        }

        [Fact]
        public void EncryptSIsItsOwnInverse()
        {
            Profile profile = new Profile();
            // Applying EncryptS twice gives back the input, and the empty string maps to itself.
            Assert.Equal("effa", profile.EncryptS("abcd"));
            Assert.Equal("abcd", profile.EncryptS("effa"));
            Assert.Equal("", profile.EncryptS(""));
        }
    }
}
