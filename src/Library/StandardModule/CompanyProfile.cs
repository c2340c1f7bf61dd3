/*
 * Loads the single company profile from the profile table into text boxes and writes edits back
 * through a SqlDataAdapter. On load, LoadTable calls GetCompanyProfile to fill DBDataset. If a row
 * exists, FormEntryMode becomes "Update" and the first row fills the controls; otherwise it
 * becomes "New". Save checks four required flags, then UpdateProfileTable copies the trimmed
 * fields into a new row or the first row, and UpdateDBTypeTable builds the adapter commands and
 * pushes the pending changes. Leave handlers on six boxes attach not-blank rules to the validation
 * provider and move focus back to a box left empty.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using SolvoRio.Library.DBComponents;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;


namespace SolvoRio.Library.StandardModule
{
    public partial class CompanyProfile : DevExpress.XtraEditors.XtraForm
    {

        private DataSet dsProfile = new DataSet();
        /// <summary>
        /// Holds "New" or "Update", set by the Load handler and after a successful save.
        /// UpdateProfileTable picks between adding a row and editing row 0 from it; with any other
        /// value, such as the empty start value, no row is touched.
        /// </summary>
        private string FormEntryMode = "";
        
        /// <summary>
        /// Static, so every instance of the form shares one connection object. The second
        /// constructor opens it, and SetDBAdapterFields binds its MSSQLConnection to each adapter
        /// command.
        /// </summary>
        private static DBMethods DBConnect = new DBMethods();
        /// <summary>
        /// Filled by GetCompanyProfile. The adapter saves straight from this dataset, so the rows
        /// it holds carry the pending added or edited state.
        /// </summary>
        private DataSet DBDataset = new DataSet();
        /// <summary>
        /// Its insert, update and delete commands are rebuilt on every save by SetDBAdapterCommand;
        /// reading goes through DBConnect instead.
        /// </summary>
        public SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        /// <summary>
        /// Saving needs all four flags true. mBlnRocNo and mBlnCompID both follow the ROC number
        /// box.
        /// </summary>
        private Boolean mBlnCompName = false;
        private Boolean mBlnRocNo = false;
        private Boolean mBlnCompID = false;
        private Boolean mBlnBranch = false;

        /// <summary>
        /// Opens no connection and checks no table, unlike the constructor below.
        /// </summary>
        public CompanyProfile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller reads ltrue to decide whether to show the form. When the connection or the
        /// profile table check fails, the method returns before InitializeComponent, so the
        /// controls are never created.
        /// </summary>
        public CompanyProfile(ref Boolean ltrue)
        {
            bool blnResult;

            blnResult = DBConnect.OpenDBConnection("SystemDB");

            if (blnResult == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                ltrue = false;
                return;
            }
            
            // Only the profile table is passed to the table check.
            String[] pStrTable = { TableName.Profile };

            blnResult = DBConnect.CheckDBTable(pStrTable);
            
            if (blnResult == false)
            {
                ltrue = false;
                return;
            }

            InitializeComponent();
            ltrue = true;
        }

        /// <summary>
        /// If LoadTable fails, FormEntryMode stays "" and the flags stay false. Because only "New"
        /// recomputes the flags, every later save is refused with "Record not completed!".
        /// </summary>
        private void CompanyProfile_Load(object sender, EventArgs e)
        {
            Boolean blnLoad;

            blnLoad=  LoadTable();
            if (blnLoad == false)
            {
                return;
            }

            // Only row 0 is shown and saved; any further rows are left untouched.
            if (DBDataset.Tables[TableName.Profile].Rows.Count > 0)
            {
                FormEntryMode = "Update";
                LoadRecord(DBDataset.Tables[TableName.Profile].Rows[0]);
                setDefValid(true);
            }
            else
            {
                FormEntryMode = "New";
                setDefValid(false);
            }

        }

        /// <summary>
        /// Sets all four save flags at once. With true, a loaded profile can be saved without
        /// re-checking its fields.
        /// </summary>
        private void setDefValid(Boolean pBlnValid)
        {
            mBlnCompName = pBlnValid;
            mBlnRocNo = pBlnValid;
            mBlnCompID = pBlnValid;
            mBlnBranch = pBlnValid;
        }

        /// <summary>
        /// Selects every column of the profile table into DBDataset through
        /// DBConnect.GetTableRecords. It shows a message and returns false if that call reports
        /// failure or throws.
        /// </summary>
        public Boolean GetCompanyProfile()
        {
            Boolean blnResult = false;
            string strTable = TableName.Profile;
        

            try
            {
                string strSql = " SELECT * FROM " + strTable;

                if (DBConnect.GetTableRecords(strTable, strSql, ref DBDataset) == false)
                {
                    MessageBox.Show("Open Profile Table", "Error Load Table ");
                    blnResult = false;
                }
                else
                {
                    blnResult = true;
                }

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source + "\n" + Ex.Message + "Get Company Profile");
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// Returns GetCompanyProfile's result, with a second catch that shows an error box.
        /// </summary>
        private Boolean LoadTable()
        {
            Boolean blnResult = false;

            try
            {
                if (GetCompanyProfile() == false)
                {
                    return false;
                }

                blnResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Load Company Profile Table", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// In "New" mode the row is filled before Rows.Add, so it enters the table complete with
        /// state Added and the adapter inserts it. In "Update" mode row 0 is edited in place,
        /// becomes Modified, and is sent as an UPDATE.
        /// </summary>
        private Boolean UpdateProfileTable()
        {
            Boolean blnResult = false;
           
            try
            {
                DataRow dr = null;

                if (FormEntryMode == "New")
                {
                    dr = DBDataset.Tables[TableName.Profile].NewRow();
                    SaveRecordToTableRow(ref dr);
                    DBDataset.Tables[TableName.Profile].Rows.Add(dr);
                }
                else if (FormEntryMode == "Update")
                {
                    dr = DBDataset.Tables[TableName.Profile].Rows[0];
                    SaveRecordToTableRow(ref dr);
                }

                if (UpdateDBTypeTable() == false)
                {
                    blnResult = false;
                }
                else
                {
                    blnResult = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "updateTale", MessageBoxButtons.OK, MessageBoxIcon.Error);
                blnResult = false;
            }

            return blnResult;
        }


        /// <summary>
        /// Column names must exist in the filled table; an unknown name throws, and
        /// UpdateProfileTable catches it and returns false.
        /// </summary>
        private void SaveRecordToTableRow(ref DataRow dr)
        {
            dr["ROC_No"] = txtRocNo.Text.Trim();
            dr["Company_NAME"] = txtCompanyName.Text.Trim();
            dr["Post_Code"] = txtPostcode.Text.Trim();
            dr["Person_Contact"] = txtPICContactNo.Text.Trim();
            dr["Address1"] = txtAddress1.Text.Trim();
            dr["Address2"] = txtAddress2.Text.Trim();
            dr["Address3"] = txtAddress3.Text.Trim();
            dr["Branch"] = txtBranch.Text.Trim();
            dr["Tel_No"] = txtTelNo.Text.Trim();
            dr["Fax_No"] = txtFaxNo.Text.Trim();
            dr["Contact_Person"] = txtContactPerson.Text.Trim();
            dr["Person_Level"] = txtLevel.Text.Trim();
        }

        /// <summary>
        /// ToString turns a DBNull column into an empty string, and Trim strips any padding a
        /// fixed-length char column carries.
        /// </summary>
        private void LoadRecord(DataRow dr)
        {
            txtRocNo.Text = dr["ROC_No"].ToString().Trim();
            txtCompanyName.Text = dr["Company_NAME"].ToString().Trim();
            txtPostcode.Text = dr["Post_Code"].ToString().Trim();
            txtPICContactNo.Text = dr["Person_Contact"].ToString().Trim();
            txtAddress1.Text = dr["Address1"].ToString().Trim();
            txtAddress2.Text = dr["Address2"].ToString().Trim();
            txtAddress3.Text = dr["Address3"].ToString().Trim();
            txtBranch.Text = dr["Branch"].ToString().Trim();
            txtTelNo.Text = dr["Tel_No"].ToString().Trim();
            txtFaxNo.Text = dr["Fax_No"].ToString().Trim();
            txtContactPerson.Text = dr["Contact_person"].ToString().Trim();
            txtLevel.Text = dr["Person_Level"].ToString().Trim();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor, including on the early returns below.
                this.Cursor = Cursors.WaitCursor;

                // Saving is refused unless all four flags are true. setDefValid sets them true when
                // a profile row was loaded; a new profile takes them from the fields typed in.
                if (FormEntryMode == "New")
                {
                    mBlnCompName = txtCompanyName.Text.Trim() != "";
                    mBlnRocNo = mBlnCompID = txtRocNo.Text.Trim() != "";
                    mBlnBranch = txtBranch.Text.Trim() != "";
                }
                if (mBlnCompName == false || mBlnRocNo == false || mBlnCompID == false || mBlnBranch == false)
                {
                    MessageBox.Show("Record not completed!", "Save Button", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (UpdateProfileTable() == false)
                {
                    MessageBox.Show("Fail to Save Profile table", "Save Button");
                    return;
                }

                MessageBox.Show("Saving Completed!", "Save");
                // Adapter.Update accepts the changes of rows it saved, so the added row becomes
                // row 0 and unchanged. The next save then edits it instead of inserting a second
                // one.
                FormEntryMode = "Update";

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Source + "\n" + Ex.Message, "Save Button", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Each call sets a fresh IsNotBlank rule on the given editor, replacing its earlier rule.
        /// Validate then checks every editor holding a rule, so the result covers all boxes visited
        /// so far. Callers test Text themselves instead of using the returned value.
        /// </summary>
        private Boolean CheckNotEmpty(TextEdit mInput)
        {
            Boolean lvalid = false;
            ConditionValidationRule newValidationRule = new ConditionValidationRule();

            newValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            newValidationRule.ErrorText = "Enter Mandatory .. Please enter a value";
            dxValidationProvider1.SetValidationRule(mInput, newValidationRule);

            lvalid = dxValidationProvider1.Validate();
            return lvalid;

        }

        /// <summary>
        /// The same pattern repeats for each checked box: set the rule, then take focus back if the
        /// raw Text is empty. A box holding only spaces passes this check, although save trims it.
        /// </summary>
        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtCompanyName);

            if (txtCompanyName.Text == "")
            {
                txtCompanyName.Focus();
                return;
            }
        }

        /// <summary>
        /// The ROC number is also the key the UPDATE and DELETE commands match on.
        /// </summary>
        private void txtRocNo_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtRocNo);

            if (txtRocNo.Text == "")
            {
                txtRocNo.Focus();
                return;
            }
        }

        private void txtAddr1_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtAddress1);

            if (txtAddress1.Text == "")
            {
                txtAddress1.Focus();
                return;
            }
        }

        private void txtAddr2_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtAddress2);

            if (txtAddress2.Text == "")
            {
                txtAddress2.Focus();
                return;
            }
        }

        /// <summary>
        /// Post code is checked on leave, but it is not one of the four save flags.
        /// </summary>
        private void txtPostcode_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtPostcode);

            if (txtPostcode.Text == "")
            {
                txtPostcode.Focus();
                return;
            }

           
        }

        /// <summary>
        /// Tel number is checked on leave, but it is not one of the four save flags.
        /// </summary>
        private void txtTelNo_Leave(object sender, EventArgs e)
        {
            CheckNotEmpty(txtTelNo);

            if (txtTelNo.Text == "")
            {
                txtTelNo.Focus();
                return;
            }

        }


        /// <summary>
        /// Commands are rebuilt before each push. Only "MSSQL" writes anything; for "MYSQL" or any
        /// other DBPara.DBType, nothing is sent and the method still returns true.
        /// </summary>
        private Boolean UpdateDBTypeTable()
        {
            Boolean blnResult = false;

            try
            {
                SetDBAdapterCommand();

                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        // Sends every Added, Modified or Deleted row of the profile table through
                        // the matching command.
                        MSSQLDBAdapter.Update(DBDataset, TableName.Profile);
                        break;
                    case "MYSQL":
                        break;
                }
                blnResult = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Update Table Records");
                // A failed save leaves no added or edited row pending for the next save.
                DBDataset.Tables[TableName.Profile].RejectChanges();
            }

            return blnResult;
        }


        /// <summary>
        /// Builds three commands with the same parameter set. INSERT and UPDATE take their values
        /// from the row's current columns, and UPDATE and DELETE locate the stored row by its
        /// original ROC number. Only the table name is concatenated into the SQL; the values go
        /// through parameters.
        /// </summary>
        private void SetDBAdapterCommand()
        {
            switch (DBPara.DBType)
            {
                case "MSSQL":

                    SqlCommand lInsertCommand = new SqlCommand();
                    lInsertCommand.CommandText = "INSERT INTO " + TableName.Profile + " (ROC_No, Company_NAME, ADDRESS1, ADDRESS2, ADDRESS3, Post_Code, Org_Type, BRANCH, TEL_NO, FAX_NO,  CONTACT_Person, Person_Level, Person_Contact)  VALUES (@ROC_No, @Company_NAME, @ADDRESS1, @ADDRESS2, @ADDRESS3, @Post_Code, @Org_Type, @BRANCH, @TEL_NO, @FAX_NO,  @CONTACT_Person, @Person_Level, @Person_Contact) ";
                    SetDBAdapterFields(ref lInsertCommand);
                    MSSQLDBAdapter.InsertCommand = lInsertCommand;

                    SqlCommand lUpdateCommand = new SqlCommand();
                    lUpdateCommand.CommandText = "UPDATE " + TableName.Profile + " SET ROC_No=@ROC_No, Company_NAME=@Company_NAME, ADDRESS1=@ADDRESS1, ADDRESS2=@ADDRESS2,  ADDRESS3 =@ADDRESS3,BRANCH =@BRANCH,  Org_Type =@Org_Type,Post_Code =@Post_Code,  TEL_NO =@TEL_NO, FAX_NO=@FAX_NO, CONTACT_Person =@CONTACT_Person,  Person_Level =@Person_Level, Person_Contact = @Person_Contact  WHERE (ROC_No = @OriginalROC_No) ";
                    SetDBAdapterFields(ref lUpdateCommand);
                    MSSQLDBAdapter.UpdateCommand = lUpdateCommand;

                    SqlCommand lDeleteCommand = new SqlCommand();
                    lDeleteCommand.CommandText = "DELETE FROM " + TableName.Profile + " WHERE (ROC_No = @OriginalROC_No) ";
                    SetDBAdapterFields(ref lDeleteCommand);
                    MSSQLDBAdapter.DeleteCommand = lDeleteCommand;

                    break;
                case "MYSQL":
                    break;
            }
        }

        /// <summary>
        /// Each parameter names a source column, so the adapter fills it from whichever row it is
        /// saving.
        /// </summary>
        private void SetDBAdapterFields(ref SqlCommand cmd)
        {
            // The parameter list starts empty, so calling this again on the same command adds no
            // duplicate parameters.
            cmd.Parameters.Clear();
            // All three commands run on the shared static connection.
            cmd.Connection = DBConnect.MSSQLConnection;           
            cmd.CommandType = CommandType.Text;
                        
            cmd.Parameters.Add(new SqlParameter("@ROC_No", SqlDbType.Char, 10, "ROC_No"));
            cmd.Parameters.Add(new SqlParameter("@Company_NAME", SqlDbType.Char, 35, "Company_NAME"));
            cmd.Parameters.Add(new SqlParameter("@ADDRESS1", SqlDbType.Char, 35, "ADDRESS1"));
            cmd.Parameters.Add(new SqlParameter("@ADDRESS2", SqlDbType.Char, 35, "ADDRESS2"));
            cmd.Parameters.Add(new SqlParameter("@ADDRESS3", SqlDbType.Char, 35, "ADDRESS3"));
            cmd.Parameters.Add(new SqlParameter("@BRANCH", SqlDbType.Char, 10, "BRANCH"));
            cmd.Parameters.Add(new SqlParameter("@TEL_NO", SqlDbType.Char, 14, "TEL_NO"));
            cmd.Parameters.Add(new SqlParameter("@FAX_NO", SqlDbType.Char, 14, "FAX_NO"));
            cmd.Parameters.Add(new SqlParameter("@Org_Type", SqlDbType.Char, 1, "Org_Type"));
            cmd.Parameters.Add(new SqlParameter("@Post_Code", SqlDbType.Char, 10, "Post_Code"));
            cmd.Parameters.Add(new SqlParameter("@CONTACT_Person", SqlDbType.Char, 35, "CONTACT_Person"));
            cmd.Parameters.Add(new SqlParameter("@Person_Level", SqlDbType.Char, 35, "Person_Level"));
            cmd.Parameters.Add(new SqlParameter("@Person_Contact", SqlDbType.Char, 35, "Person_Contact"));
            // This is bound to the ROC_No value the row was loaded with, so the UPDATE and DELETE
            // lines still find the row after its ROC number is edited.
            cmd.Parameters.Add(new SqlParameter("@OriginalROC_No", SqlDbType.Char, 10, "ROC_No")).SourceVersion = DataRowVersion.Original;
        }
    }
}
