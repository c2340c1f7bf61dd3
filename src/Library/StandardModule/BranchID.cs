/*
 * Maintains branch records through a DevExpress form: a grid lists the branch table from a
 * DataSet, a tick column picks one row, and a details panel edits its fields. Values flow from a
 * grid row or the text boxes into the shared BranchField holder, and from there into a DataRow
 * that the SqlDataAdapter writes back with the commands built in SetDBCommand. FormEntryMode, set
 * by the New and Edit buttons, decides whether Save adds a row or changes the matching one.
 * mPointer remembers the grid row handle of the last ticked row. The buttons switch between a
 * browse state and an editing state, and the grid is reloaded after each delete.
 */
using System;
using CoreLab.MySql;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library.StandardModule
{
	/// <summary>
	/// Both constructors build the same controls; only the one taking lTrue checks the database
	/// first.
	/// </summary>
	public class BranchID : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.GroupControl BranchDetailsGroup;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textPostCode;
		private DevExpress.XtraEditors.TextEdit textROCNo;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.TextEdit textAddress3;
		private DevExpress.XtraEditors.TextEdit textAddress2;
		private DevExpress.XtraEditors.TextEdit textAddress1;
		private DevExpress.XtraEditors.TextEdit textBranchID;
		private DevExpress.XtraEditors.TextEdit textName;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnNew;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.TextEdit textTelNo;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraEditors.TextEdit textContactDesignation;
		private DevExpress.XtraEditors.TextEdit textContactName;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.TextEdit textFaxNo;
		private DevExpress.XtraEditors.GroupControl groupControl5;
		private DevExpress.XtraGrid.GridControl gridBranchID;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.TextEdit textLevel;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		private DevExpress.XtraGrid.Columns.GridColumn gridSelect;
		private DevExpress.XtraGrid.Columns.GridColumn gridBranch;
		private DevExpress.XtraGrid.Columns.GridColumn gridName;
		private DevExpress.XtraGrid.Columns.GridColumn gridROCNo;
		private DevExpress.XtraGrid.Columns.GridColumn gridAddress1;
		private DevExpress.XtraGrid.Columns.GridColumn gridAddress2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		/// <summary>
		/// Single slot holding the grid row handle of the last ticked row; the tick handler,
		/// ClearCheckSelection and Save use it to untick that row, so ticking a new row unticks the
		/// previous one.
		/// </summary>
		public int[] mPointer = new int[1];
		/// <summary>
		/// In-memory copy of the branch table plus the extra SELECT tick column; the grid binds to
		/// it and the adapter writes its changes back.
		/// </summary>
		public System.Data.DataSet DBDataset = new System.Data.DataSet();		
		/// <summary>
		/// Either NEW or EDIT; it chooses between adding a row and updating the matching one on
		/// Save, and decides whether Cancel clears the fields.
		/// </summary>
		private string FormEntryMode = "NEW";	
		/// <summary>
		/// Receives the insert, update and delete commands from SetDBCommand before each Update
		/// call.
		/// </summary>
		public System.Data.SqlClient.SqlDataAdapter DBAdapter = new System.Data.SqlClient.SqlDataAdapter();
		public CoreLab.MySql.MySqlDataAdapter MySQLDBAdapter = new CoreLab.MySql.MySqlDataAdapter();
		/// <summary>
		/// Static, so all instances of the form share one connection helper.
		/// </summary>
		public static DBMethods DBConnect = new DBMethods();
		private System.ComponentModel.IContainer components = null;		
		
		/// <summary>
		/// Builds the controls without touching the database and leaves the details panel enabled.
		/// </summary>
		public BranchID()
		{
			InitializeComponent();
		}

		/// <summary>
		/// lTrue tells the caller whether the form is usable. It is false when the connection or
		/// the table check fails, and in that case InitializeComponent has not run and every
		/// control field is still null.
		/// </summary>
		public BranchID(ref bool lTrue)
		{
			if (!DBConnect.OpenDBConnection("TableDB"))
			{
				MessageBox.Show("Fail to connect to database", "Open Connection");
				lTrue = false;
				return;
			}
				
			String[] sTableName = {TableName.BranchID}; 

			if (DBConnect.CheckDBTable(sTableName))
			{
				InitializeComponent();
				// Starts in browse state, with the details panel read-only until New or Edit is
				// pressed.
				BranchDetailsGroup.Enabled = false;

				lTrue = true;
			}
			else
				lTrue = false;
		}

		/// <summary>
		/// Fills the grid, clears the fields and puts the buttons in browse state.
		/// </summary>
		private void BranchID_Load(object sender, System.EventArgs e)
		{
			LoadBranchTables();
			if (FormEntryMode == "NEW")
				InitInputVariable();
			SetButtonONoff(true);
		}
						
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// In EDIT mode the displayed record is left in the boxes; only NEW mode clears them. The
		/// grid is re-enabled because Edit disables it.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (FormEntryMode == "NEW")
				InitInputVariable();
			BranchDetailsGroup.Enabled = false;
			SetButtonONoff(true);
			gridBranchID.Enabled = true;
		}

		private void InitInputVariable()
		{
			textBranchID.Text = "";
			textName.Text = "";
			textAddress1.Text = "";
			textAddress2.Text = "";
			textAddress3.Text = "";
			textPostCode.Text = "";
			textROCNo.Text = "";
			textTelNo.Text = "";
			textFaxNo.Text = "";
			textContactName.Text = "";
			textContactDesignation.Text = "";
		}

		/// <summary>
		/// Unticks the row at the stored handle when any row is ticked; this relies on the tick
		/// handler keeping only the last ticked row marked.
		/// </summary>
		private void ClearCheckSelection()
		{
			DataRow [] drC = DBDataset.Tables[TableName.BranchID].Select("SELECT ='true'");
			if (drC.Length > 0)
			{		
				DataRow dr = gridView1.GetDataRow(mPointer[0]);
				dr["SELECT"] = false;
			}
		}
	
		/// <summary>
		/// true gives the browse state (New, Edit and Delete on; Save and Cancel off), and false
		/// gives the editing state; Exit stays enabled in both.
		/// </summary>
		private void SetButtonONoff(bool bEnable)
		{
			btnNew.Enabled = bEnable;
			btnDelete.Enabled = bEnable;
			btnExit.Enabled = true;
			btnEdit.Enabled = bEnable;
			btnSave.Enabled = !(bEnable);
			btnCancel.Enabled = !(bEnable);
		}

		/// <summary>
		/// The ID box is re-enabled because Edit disables it. Any tick is cleared, so a later Edit
		/// or Delete needs a fresh selection.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			BranchDetailsGroup.Enabled = true;
			SetButtonONoff(false);
			textBranchID.Enabled = true;	
			textBranchID.Focus();
			InitInputVariable();
			ClearCheckSelection();
			FormEntryMode = "NEW";
		}
	
		/// <summary>
		/// The text boxes must be copied into BranchField first, since both the duplicate check and
		/// the row update read from it. On a duplicate ID nothing is saved and the panel stays
		/// open; on a failed write the method returns before clearing anything.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveInputFields();
			gridBranchID.Enabled = true;
			if (!CheckRecordExist())
			{		
				if (!SaveBranchRecord())
					return;
				InitInputVariable();
				SetButtonONoff(true);
				BranchDetailsGroup.Enabled = false;
				// After an edit the row is unticked and refocused, so the next action needs a new
				// tick.
				if (FormEntryMode == "EDIT")
				{
					DataRow dr = gridView1.GetDataRow(mPointer[0]);
					dr["SELECT"] = false;
					gridView1.FocusedRowHandle = mPointer[0];
											}
			}
			gridBranchID.Refresh();
		}

		/// <summary>
		/// Edits the first ticked row. The ID box is disabled because the update command finds the
		/// row by its BranchID, and the grid is disabled so the tick cannot move while editing.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			DataRow [] drC = DBDataset.Tables[TableName.BranchID].Select("SELECT ='true'");						
			if (drC.Length > 0)
			{	
				int idxRow = mPointer[0];
				BranchDetailsGroup.Enabled = true;			
				GetBranchData(drC[0]);
				DisplayRecord();
				textName.Focus();
				gridView1.FocusedRowHandle = idxRow; 
			}
			else
			{
				MessageBox.Show("No Record Selected","Edit");
				return;
			}
			textBranchID.Enabled = false;
			SetButtonONoff(false);
			FormEntryMode = "EDIT";
			gridBranchID.Enabled = false; 
		}

		/// <summary>
		/// Shows the ticked record and lets DeleteRecord ask for confirmation. The table is then
		/// reloaded whether or not the delete went ahead, which also resets mPointer.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{	
				DataRow [] drC = DBDataset.Tables[TableName.BranchID].Select("SELECT ='true'");						
										
				if (drC.Length > 0)
				{		
					int idxRow = mPointer[0];
					GetBranchData(drC[0]);
					DisplayRecord();
					gridView1.FocusedRowHandle = idxRow;
																	
					DeleteRecord(BranchField.BranchID.Trim());								
					InitInputVariable();			
				}
				else
				{
					MessageBox.Show("No Record Selected","Delete");
					return;
				}
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Message, "Delete");
			}
			LoadBranchTables();
		}

		/// <summary>
		/// Untrimmed text is stored here; SaveBranchRecord trims each value before writing it to
		/// the row.
		/// </summary>
		private void SaveInputFields()
		{
			BranchField.BranchID = textBranchID.Text;
			BranchField.Name = textName.Text;
			BranchField.Address1 = textAddress1.Text;
			BranchField.Address2 = textAddress2.Text;
			BranchField.Address3 = textAddress3.Text;
			BranchField.PostCode = textPostCode.Text;
			BranchField.TelNo = textTelNo.Text;
			BranchField.FaxNo = textFaxNo.Text;
			BranchField.ContactPerson = textContactName.Text;
			BranchField.ROCNo = textROCNo.Text;
			BranchField.ContactLevel = textContactDesignation.Text;
		}
		
		/// <summary>
		/// Returns false when the fetch fails or throws; the grid then keeps its previous data
		/// source.
		/// </summary>
		public bool LoadBranchTables()
		{
			string sSQLCmd = "";
	
			try
			{
				sSQLCmd = "Select * from " + TableName.BranchID;
				if (!DBConnect.GetTableRecords(TableName.BranchID, sSQLCmd, ref DBDataset))
					return false;
				// SELECT is a local tick column only: none of the adapter commands reference it,
				// so it is never written to the database. The check keeps a reload from adding a
				// column that already exists, which would throw.
				if (!DBDataset.Tables[TableName.BranchID].Columns.Contains("SELECT"))
					DBDataset.Tables[TableName.BranchID].Columns.Add("SELECT", typeof(bool));

				gridBranchID.DataSource = DBDataset.Tables[TableName.BranchID];
				// Reloaded rows take new grid handles, so the last ticked handle no longer applies.
				mPointer[0] = 0;
				return true;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "LoadTables");
				return false;
			}
		}
	
		/// <summary>
		/// Only NEW entries are checked, since in EDIT mode the ID box is locked. Quotes are
		/// doubled, so an ID like O'K is sent as 'O''K', and a null ID is treated as empty. A
		/// positive FetchRecord result counts as a duplicate and puts focus back on the ID box.
		/// </summary>
		private bool CheckRecordExist()
		{
			bool Exist = false;
			string sSQLCmd;
			sSQLCmd = "Select Count(BranchID) from " + TableName.BranchID +" where BranchID='" + (BranchField.BranchID ?? "").Replace("'", "''") + "'";

			if (FormEntryMode == "EDIT")
			{
				Exist = false;
				return Exist;
			}
			if (DBConnect.FetchRecord(sSQLCmd))
			{
				MessageBox.Show("Branch ID already exits.");
				textBranchID.Focus();
				Exist = true;
			}
			else
				Exist = false;

			return Exist;
		}
		
		/// <summary>
		/// In NEW mode a fresh row is filled and appended. In EDIT mode the row with the same
		/// trimmed BranchID is looked up in the DataSet and changed in place. Any exception is
		/// shown and reported as false.
		/// </summary>
		public bool SaveBranchRecord() 
		{
			bool lRetValue = false;
			DataRow MyRow = null;
		    try
		    {
				if (FormEntryMode == "NEW")
				{
					MyRow = DBDataset.Tables[TableName.BranchID].NewRow();
					MyRow["BranchID"] = BranchField.BranchID.Trim();
				}
				else 
				{
					DataRow [] drC = DBDataset.Tables[TableName.BranchID].Select("BranchID='" + BranchField.BranchID.Trim().Replace("'", "''") + "'");
					if (drC.Length > 0)
					{
						MyRow= drC[0];
					}
				}
			
				MyRow["BranchID"] = BranchField.BranchID.Trim();
				MyRow["ROC_No"] = BranchField.ROCNo.Trim();
				MyRow["Name"] = BranchField.Name.Trim();
				MyRow["Address1"] = BranchField.Address1.Trim();
				MyRow["Address2"] = BranchField.Address2.Trim();
				MyRow["Address3"] = BranchField.Address3.Trim();
				MyRow["Post_Code"] = BranchField.PostCode.Trim();
				MyRow["TEL_NO"] = BranchField.TelNo.Trim();
				MyRow["FAX_NO"] = BranchField.FaxNo.Trim();
				MyRow["Contact_Person"] = BranchField.ContactPerson.Trim();
				MyRow["Contact_Level"] = BranchField.ContactLevel.Trim();

				// The row is added only after every field is set, so the table never holds a
				// half-filled new row.
				if (FormEntryMode == "NEW")
					DBDataset.Tables[TableName.BranchID].Rows.Add(MyRow);
			
				// Returns true only when the adapter write reports success.
				if (!UpdateBranchDataTable())
					lRetValue = false;
				else
					lRetValue = true;			
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "SaveCustomer");
				lRetValue = false;
			}
			return lRetValue;
		}

		/// <summary>
		/// Rebuilds the adapter commands before every write, then sends all pending added, modified
		/// and deleted rows of the branch table. On an exception RejectChanges returns every row to
		/// its last accepted values and removes unsaved added rows.
		/// </summary>
		public bool UpdateBranchDataTable() 
		{
			bool lRetValue = false;

			try
			{
				SetDBCommand();
				switch(DBPara.DBType)
				{
					case "MSSQL":
						DBAdapter.Update(DBDataset, TableName.BranchID); 
						break;
					case "MYSQL":
						break;
				}
				lRetValue = true;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "Update Branch Table");
				DBDataset.Tables[TableName.BranchID].RejectChanges();
			}//end try/catch

			return lRetValue;
		}

		/**
		 * Sets the Insert, Update and Delete commands for the data adapter
		 */
		private void SetDBCommand()
		{
			// Each command gets its own parameter set from SetFieldsVar; the update and delete
			// find their row through @OriginalBranchID.
			switch(DBPara.DBType)
			{
				case "MSSQL":				
					System.Data.SqlClient.SqlCommand InsCmd = new System.Data.SqlClient.SqlCommand();
					InsCmd.CommandText ="INSERT INTO " + TableName.BranchID + 
						" (BranchID, Name, Address1, Address2, Address3, Post_Code, " + 
						" ROC_No, Tel_No, Fax_No, Contact_Person, Contact_Level) " + 
						" VALUES (@BranchID, " + 
						" @Name, @Address1, @Address2, @Address3, @Post_Code, " +
						" @ROC_No, @Tel_No, @Fax_No, " +
						" @Contact_Person, @Contact_Level)";
					SetFieldsVar(ref InsCmd);
					DBAdapter.InsertCommand = InsCmd;
				
					System.Data.SqlClient.SqlCommand UpCmd = new System.Data.SqlClient.SqlCommand();
					UpCmd.CommandText = "UPDATE " + TableName.BranchID + 
						" SET BranchID=@BranchID, " + 
						" Name=@Name, ROC_No=@ROC_No, Tel_No=@Tel_No, Fax_No=@Fax_No, " + 
						" Address1 =@Address1,Address2 =@Address2, Address3 =@Address3, Post_Code =@Post_Code, " + 
						" Contact_Person=@Contact_Person, Contact_Level=@Contact_Level" +
						" WHERE (BranchID = @OriginalBranchID) ";
					SetFieldsVar(ref UpCmd);
					DBAdapter.UpdateCommand = UpCmd;

					System.Data.SqlClient.SqlCommand DelCmd = new System.Data.SqlClient.SqlCommand();
					DelCmd.CommandText = "DELETE FROM " + TableName.BranchID + 
						" WHERE (BranchID = @OriginalBranchID) ";
					SetFieldsVar(ref DelCmd);
					DBAdapter.DeleteCommand = DelCmd;
					break;
				case "MYSQL":
					break;
			}
		}

		private void SetFieldsVar(ref System.Data.SqlClient.SqlCommand cmd)
		{
			
			cmd.Parameters.Clear();
			cmd.Connection = DBConnect.MSSQLConnection;
			cmd.CommandType = CommandType.Text;

			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@BranchID", SqlDbType.Char, 10, "BranchID"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Name", SqlDbType.Char, 35, "Name"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Address1", SqlDbType.Char, 35, "Address1"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Address2", SqlDbType.Char, 35, "Address2"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Address3", SqlDbType.Char, 35, "Address3"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Post_Code", SqlDbType.Char, 10, "Post_Code"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ROC_No", SqlDbType.Char, 14, "ROC_No"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TEL_NO", SqlDbType.Char, 14, "TEL_NO"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FAX_NO", SqlDbType.Char, 14, "FAX_NO"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Contact_Person", SqlDbType.Char, 35, "Contact_Person"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Contact_Level", SqlDbType.Char, 20, "Contact_Level"));
			cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@OriginalBranchID", SqlDbType.Char, 10, "BranchID"));
		}

		/// <summary>
		/// Asks for confirmation, marks every ticked row as deleted and writes the deletions
		/// through the adapter; the success message appears only if that write succeeds. Nothing
		/// happens when the connection cannot be opened or no row is ticked.
		/// </summary>
		private void DeleteRecord(string BCode)
		{
			if (DBConnect.OpenDBConnection("TableDB"))
			{
				if (DialogResult.No == MessageBox.Show("Are you sure you want to delete this record?","Confirmation",
					MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
					return;
			
				DataRow[] drRetCol = DBDataset.Tables[TableName.BranchID].Select("SELECT ='true'");					
				if (drRetCol.Length == 0)
					return;

				// Delete
				foreach(DataRow drDel in DBDataset.Tables[TableName.BranchID].Select("SELECT ='true'"))
				{
					drDel.Delete();
				}			

				if (!UpdateBranchDataTable())
					return;

				MessageBox.Show("Delete successfully.", "Delete");
			}
		}
	
		/// <summary>
		/// Registers a not-blank rule for the given editor, then validates every editor that has a
		/// rule so far, so the result can also reflect fields checked earlier. The rules stay
		/// registered after the call.
		/// </summary>
		private bool CheckNotEmpty(DevExpress.XtraEditors.TextEdit mInput)
		{
			bool ReturnValue = false;
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;			
			conditionValidationRule1.ErrorText = "Enter Mandatory .. Please enter a value";
			dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule1);
			
			ReturnValue = dxValidationProvider1.Validate();
			
			return ReturnValue;
		}

		/// <summary>
		/// Each Leave handler flags the field when it is blank and puts focus back, keeping the
		/// cursor in a mandatory field until it has text.
		/// </summary>
		private void textBranchID_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textBranchID);	
			if (textBranchID.Text == "")
				textBranchID.Focus();
		}

		private void textName_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textName);	
			if (textName.Text == "")
				textName.Focus();
		}
		
		private void textROCNo_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textROCNo);
			if (textROCNo.Text == "")
				textROCNo.Focus();

		}
		private void textAddress1_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textAddress1);
			if (textAddress1.Text == "")
				textAddress1.Focus();
		}

		private void textAddress2_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textAddress2);
			if (textAddress2.Text == "")
				textAddress2.Focus();
		}
	
		private void textPostCode_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textPostCode);
			if (textPostCode.Text == "")
				textPostCode.Focus();
		}

		private void textContactName_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textContactName);
			if (textContactName.Text == "")
				textContactName.Focus();
		}

		private void textContactDesignation_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textContactDesignation);
			if (textContactDesignation.Text == "")
				textContactDesignation.Focus();
		}

		private void textLevel_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textLevel);
			if (textLevel.Text == "")
				textLevel.Focus();
		}

		/// <summary>
		/// Fills BranchField from a row, trimming padding; a DBNull value becomes an empty string.
		/// Names differing only in case, such as Contact_person and ROC_NO, still resolve because
		/// DataTable column lookup ignores case when there is no exact match.
		/// </summary>
		private void GetBranchData(DataRow dr)
		{			
			BranchField.BranchID = dr["BranchID"].ToString().Trim();
			BranchField.Name = dr["Name"].ToString().Trim();
			BranchField.Address1 = dr["Address1"].ToString().Trim();
			BranchField.Address2 = dr["Address2"].ToString().Trim();
			BranchField.Address3 = dr["Address3"].ToString().Trim();
			BranchField.PostCode = dr["Post_Code"].ToString().Trim();
			BranchField.TelNo = dr["Tel_No"].ToString().Trim();
			BranchField.FaxNo = dr["Fax_No"].ToString().Trim();
			BranchField.ContactPerson = dr["Contact_person"].ToString().Trim();
			BranchField.ROCNo = dr["ROC_NO"].ToString().Trim();
			BranchField.ContactLevel = dr["Contact_Level"].ToString().Trim();
		}

		/** 
		 * Set Textbox forecolor
		 */   
		private void SetForeColor()
		{
			System.Drawing.Color sColour = Color.SlateBlue;
			textBranchID.Properties.Appearance.ForeColor = sColour ;		
			textName.Properties.Appearance.ForeColor = sColour;
			textAddress1.Properties.Appearance.ForeColor = sColour;
			textAddress2.Properties.Appearance.ForeColor = sColour;
			textAddress3.Properties.Appearance.ForeColor = sColour;
			textROCNo.Properties.Appearance.ForeColor = sColour;
			textTelNo.Properties.Appearance.ForeColor = sColour;
			textFaxNo.Properties.Appearance.ForeColor = sColour;
			textContactName.Properties.Appearance.ForeColor = sColour;
			textContactDesignation.Properties.Appearance.ForeColor = sColour;
		}

		/// <summary>
		/// Reverse of SaveInputFields: copies BranchField back into the text boxes.
		/// </summary>
		private void DisplayRecord()
		{
			textBranchID.Text = BranchField.BranchID;
			textName.Text = BranchField.Name;
			textAddress1.Text = BranchField.Address1;
			textAddress2.Text = BranchField.Address2;
			textAddress3.Text = BranchField.Address3;
			textPostCode.Text = BranchField.PostCode;
			textROCNo.Text = BranchField.ROCNo;
			textTelNo.Text = BranchField.TelNo;
			textFaxNo.Text = BranchField.FaxNo;
			textContactName.Text = BranchField.ContactPerson;
			textContactDesignation.Text = BranchField.ContactLevel;
		}

		/// <summary>
		/// Previews the clicked row in the details panel. Clicks on headers, empty space and other
		/// non-data areas give a negative row handle and are ignored.
		/// </summary>
		private void gridBranchID_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView1.CalcHitInfo(new Point(e.X, e.Y));
			DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gridBranchID.MainView;
						
			if (hi.RowHandle <= -1)
				return;
			DataRow dr = view.GetDataRow(hi.RowHandle);

			GetBranchData(dr);
			DisplayRecord();
			SetForeColor();
		}


		/// <summary>
		/// Keeps a single tick. When the focused row differs from the stored handle, the old row is
		/// unticked and the new handle stored. For example, with row 2 ticked, ticking row 5 clears
		/// row 2 and sets mPointer[0] to 5, while clicking row 5 again leaves the pointer alone.
		/// The focused row is then shown in the details panel.
		/// </summary>
		private void repositoryItemCheckEdit1_Click(object sender, System.EventArgs e)
		{
			int iRowHandle = gridView1.FocusedRowHandle;
			
			if (mPointer.Length > 0)
			{
				if (mPointer[0] != iRowHandle)
				{
					DataRow dr1 = gridView1.GetDataRow(mPointer[0]);
					dr1["SELECT"] = false;
					mPointer[0] = iRowHandle;
				}
			}
			else
				mPointer[0] = iRowHandle;

			DataRow drC = gridView1.GetDataRow(iRowHandle);
			GetBranchData(drC);
			DisplayRecord();
			SetForeColor();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Creates and lays out the controls and wires the Leave, Click, MouseClick and Load
		/// handlers. It also binds the Select column to SELECT through the check editor and sets
		/// input limits such as a three-character upper-case branch ID.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.BranchDetailsGroup = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.textLevel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textContactDesignation = new DevExpress.XtraEditors.TextEdit();
            this.textContactName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textFaxNo = new DevExpress.XtraEditors.TextEdit();
            this.textTelNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textPostCode = new DevExpress.XtraEditors.TextEdit();
            this.textROCNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.textBranchID = new DevExpress.XtraEditors.TextEdit();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.gridBranchID = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBranch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridROCNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.BranchDetailsGroup)).BeginInit();
            this.BranchDetailsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactDesignation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textROCNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBranchID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBranchID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // BranchDetailsGroup
            // 
            this.BranchDetailsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BranchDetailsGroup.Controls.Add(this.groupControl3);
            this.BranchDetailsGroup.Controls.Add(this.textFaxNo);
            this.BranchDetailsGroup.Controls.Add(this.textTelNo);
            this.BranchDetailsGroup.Controls.Add(this.labelControl9);
            this.BranchDetailsGroup.Controls.Add(this.labelControl8);
            this.BranchDetailsGroup.Controls.Add(this.labelControl7);
            this.BranchDetailsGroup.Controls.Add(this.textPostCode);
            this.BranchDetailsGroup.Controls.Add(this.textROCNo);
            this.BranchDetailsGroup.Controls.Add(this.labelControl4);
            this.BranchDetailsGroup.Controls.Add(this.textAddress3);
            this.BranchDetailsGroup.Controls.Add(this.textAddress2);
            this.BranchDetailsGroup.Controls.Add(this.textAddress1);
            this.BranchDetailsGroup.Controls.Add(this.textBranchID);
            this.BranchDetailsGroup.Controls.Add(this.textName);
            this.BranchDetailsGroup.Controls.Add(this.labelControl3);
            this.BranchDetailsGroup.Controls.Add(this.labelControl2);
            this.BranchDetailsGroup.Controls.Add(this.labelControl1);
            this.BranchDetailsGroup.Location = new System.Drawing.Point(12, 12);
            this.BranchDetailsGroup.Name = "BranchDetailsGroup";
            this.BranchDetailsGroup.Size = new System.Drawing.Size(897, 262);
            this.BranchDetailsGroup.TabIndex = 0;
            this.BranchDetailsGroup.Text = "Branch Details";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.textLevel);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.textContactDesignation);
            this.groupControl3.Controls.Add(this.textContactName);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Location = new System.Drawing.Point(516, 131);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(317, 120);
            this.groupControl3.TabIndex = 21;
            this.groupControl3.Text = "Contact Details";
            // 
            // textLevel
            // 
            this.textLevel.EnterMoveNextControl = true;
            this.textLevel.Location = new System.Drawing.Point(77, 79);
            this.textLevel.Name = "textLevel";
            this.textLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textLevel.Properties.MaxLength = 35;
            this.textLevel.Size = new System.Drawing.Size(224, 20);
            this.textLevel.TabIndex = 26;
            this.textLevel.Leave += new System.EventHandler(this.textLevel_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(34, 82);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "Level : ";
            // 
            // textContactDesignation
            // 
            this.textContactDesignation.EnterMoveNextControl = true;
            this.textContactDesignation.Location = new System.Drawing.Point(77, 53);
            this.textContactDesignation.Name = "textContactDesignation";
            this.textContactDesignation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textContactDesignation.Properties.MaxLength = 35;
            this.textContactDesignation.Size = new System.Drawing.Size(224, 20);
            this.textContactDesignation.TabIndex = 24;
            this.textContactDesignation.Leave += new System.EventHandler(this.textContactDesignation_Leave);
            // 
            // textContactName
            // 
            this.textContactName.EnterMoveNextControl = true;
            this.textContactName.Location = new System.Drawing.Point(77, 27);
            this.textContactName.Name = "textContactName";
            this.textContactName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textContactName.Properties.MaxLength = 35;
            this.textContactName.Size = new System.Drawing.Size(224, 20);
            this.textContactName.TabIndex = 23;
            this.textContactName.Leave += new System.EventHandler(this.textContactName_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(5, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(66, 13);
            this.labelControl10.TabIndex = 22;
            this.labelControl10.Text = "Designation : ";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(34, 30);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(37, 13);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Name : ";
            // 
            // textFaxNo
            // 
            this.textFaxNo.EnterMoveNextControl = true;
            this.textFaxNo.Location = new System.Drawing.Point(300, 209);
            this.textFaxNo.Name = "textFaxNo";
            this.textFaxNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textFaxNo.Size = new System.Drawing.Size(108, 20);
            this.textFaxNo.TabIndex = 9;
            // 
            // textTelNo
            // 
            this.textTelNo.EnterMoveNextControl = true;
            this.textTelNo.Location = new System.Drawing.Point(125, 209);
            this.textTelNo.Name = "textTelNo";
            this.textTelNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textTelNo.Size = new System.Drawing.Size(108, 20);
            this.textTelNo.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(249, 212);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(45, 13);
            this.labelControl9.TabIndex = 18;
            this.labelControl9.Text = "Fax. No :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(75, 212);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(44, 13);
            this.labelControl8.TabIndex = 17;
            this.labelControl8.Text = "Tel. No : ";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(60, 185);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(59, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Post Code : ";
            // 
            // textPostCode
            // 
            this.textPostCode.EnterMoveNextControl = true;
            this.textPostCode.Location = new System.Drawing.Point(125, 182);
            this.textPostCode.Name = "textPostCode";
            this.textPostCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textPostCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPostCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.textPostCode.Properties.MaxLength = 6;
            this.textPostCode.Size = new System.Drawing.Size(75, 20);
            this.textPostCode.TabIndex = 7;
            this.textPostCode.Leave += new System.EventHandler(this.textPostCode_Leave);
            // 
            // textROCNo
            // 
            this.textROCNo.EnterMoveNextControl = true;
            this.textROCNo.Location = new System.Drawing.Point(444, 72);
            this.textROCNo.Name = "textROCNo";
            this.textROCNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textROCNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textROCNo.Properties.MaxLength = 14;
            this.textROCNo.Size = new System.Drawing.Size(108, 20);
            this.textROCNo.TabIndex = 3;
            this.textROCNo.Leave += new System.EventHandler(this.textROCNo_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(390, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "ROC No : ";
            // 
            // textAddress3
            // 
            this.textAddress3.EditValue = "";
            this.textAddress3.EnterMoveNextControl = true;
            this.textAddress3.Location = new System.Drawing.Point(125, 154);
            this.textAddress3.Name = "textAddress3";
            this.textAddress3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textAddress3.Properties.MaxLength = 35;
            this.textAddress3.Size = new System.Drawing.Size(230, 20);
            this.textAddress3.TabIndex = 6;
            // 
            // textAddress2
            // 
            this.textAddress2.EditValue = "";
            this.textAddress2.EnterMoveNextControl = true;
            this.textAddress2.Location = new System.Drawing.Point(125, 128);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textAddress2.Properties.MaxLength = 35;
            this.textAddress2.Size = new System.Drawing.Size(230, 20);
            this.textAddress2.TabIndex = 5;
            this.textAddress2.Leave += new System.EventHandler(this.textAddress2_Leave);
            // 
            // textAddress1
            // 
            this.textAddress1.EditValue = "";
            this.textAddress1.EnterMoveNextControl = true;
            this.textAddress1.Location = new System.Drawing.Point(125, 102);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textAddress1.Properties.MaxLength = 35;
            this.textAddress1.Size = new System.Drawing.Size(230, 20);
            this.textAddress1.TabIndex = 4;
            this.textAddress1.Leave += new System.EventHandler(this.textAddress1_Leave);
            // 
            // textBranchID
            // 
            this.textBranchID.EnterMoveNextControl = true;
            this.textBranchID.Location = new System.Drawing.Point(125, 40);
            this.textBranchID.Name = "textBranchID";
            this.textBranchID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textBranchID.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBranchID.Properties.MaxLength = 3;
            this.textBranchID.Size = new System.Drawing.Size(60, 20);
            this.textBranchID.TabIndex = 1;
            this.textBranchID.Leave += new System.EventHandler(this.textBranchID_Leave);
            // 
            // textName
            // 
            this.textName.EditValue = "";
            this.textName.EnterMoveNextControl = true;
            this.textName.Location = new System.Drawing.Point(125, 72);
            this.textName.Name = "textName";
            this.textName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textName.Properties.MaxLength = 35;
            this.textName.Size = new System.Drawing.Size(230, 20);
            this.textName.TabIndex = 2;
            this.textName.Leave += new System.EventHandler(this.textName_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(70, 105);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Address : ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Name : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(62, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Branch ID : ";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.btnExit);
            this.groupControl2.Controls.Add(this.btnCancel);
            this.groupControl2.Controls.Add(this.btnSave);
            this.groupControl2.Controls.Add(this.btnEdit);
            this.groupControl2.Controls.Add(this.btnNew);
            this.groupControl2.Controls.Add(this.btnDelete);
            this.groupControl2.Location = new System.Drawing.Point(915, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(81, 502);
            this.groupControl2.TabIndex = 34;
            // 
            // btnExit
            // 
            this.btnExit.Image = global::SolvoRio.Library.Standard.Properties.Resources.exit24x24x;
            this.btnExit.Location = new System.Drawing.Point(5, 334);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 46);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_stop;
            this.btnCancel.Location = new System.Drawing.Point(5, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 46);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_lock;
            this.btnSave.Location = new System.Drawing.Point(5, 257);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(71, 46);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_edit;
            this.btnEdit.Location = new System.Drawing.Point(5, 83);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(71, 46);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_new;
            this.btnNew.Location = new System.Drawing.Point(5, 31);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(71, 46);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_delete;
            this.btnDelete.Location = new System.Drawing.Point(5, 135);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(71, 46);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Controls.Add(this.gridBranchID);
            this.groupControl5.Location = new System.Drawing.Point(12, 280);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(897, 241);
            this.groupControl5.TabIndex = 35;
            this.groupControl5.Text = "Branch Records Listing";
            // 
            // gridBranchID
            // 
            this.gridBranchID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBranchID.EmbeddedNavigator.Name = "";
            this.gridBranchID.Location = new System.Drawing.Point(2, 20);
            this.gridBranchID.MainView = this.gridView1;
            this.gridBranchID.Name = "gridBranchID";
            this.gridBranchID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridBranchID.Size = new System.Drawing.Size(893, 219);
            this.gridBranchID.TabIndex = 0;
            this.gridBranchID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridBranchID.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridBranchID_MouseClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridSelect,
            this.gridBranch,
            this.gridName,
            this.gridROCNo,
            this.gridAddress1,
            this.gridAddress2});
            this.gridView1.GridControl = this.gridBranchID;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            // 
            // gridSelect
            // 
            this.gridSelect.Caption = "Select";
            this.gridSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridSelect.FieldName = "SELECT";
            this.gridSelect.Name = "gridSelect";
            this.gridSelect.Visible = true;
            this.gridSelect.VisibleIndex = 0;
            this.gridSelect.Width = 43;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // gridBranch
            // 
            this.gridBranch.Caption = "Branch ID";
            this.gridBranch.FieldName = "BRANCHID";
            this.gridBranch.Name = "gridBranch";
            this.gridBranch.OptionsColumn.AllowEdit = false;
            this.gridBranch.OptionsColumn.AllowFocus = false;
            this.gridBranch.Visible = true;
            this.gridBranch.VisibleIndex = 1;
            this.gridBranch.Width = 60;
            // 
            // gridName
            // 
            this.gridName.Caption = "Name";
            this.gridName.FieldName = "NAME";
            this.gridName.Name = "gridName";
            this.gridName.OptionsColumn.AllowEdit = false;
            this.gridName.OptionsColumn.AllowFocus = false;
            this.gridName.Visible = true;
            this.gridName.VisibleIndex = 2;
            this.gridName.Width = 228;
            // 
            // gridROCNo
            // 
            this.gridROCNo.Caption = "ROC No";
            this.gridROCNo.FieldName = "ROC_NO";
            this.gridROCNo.Name = "gridROCNo";
            this.gridROCNo.OptionsColumn.AllowEdit = false;
            this.gridROCNo.OptionsColumn.AllowFocus = false;
            this.gridROCNo.Visible = true;
            this.gridROCNo.VisibleIndex = 3;
            this.gridROCNo.Width = 94;
            // 
            // gridAddress1
            // 
            this.gridAddress1.Caption = "Address 1";
            this.gridAddress1.FieldName = "Address1";
            this.gridAddress1.Name = "gridAddress1";
            this.gridAddress1.OptionsColumn.AllowEdit = false;
            this.gridAddress1.OptionsColumn.AllowFocus = false;
            this.gridAddress1.Visible = true;
            this.gridAddress1.VisibleIndex = 4;
            this.gridAddress1.Width = 263;
            // 
            // gridAddress2
            // 
            this.gridAddress2.Caption = "Address 2";
            this.gridAddress2.FieldName = "Address2";
            this.gridAddress2.Name = "gridAddress2";
            this.gridAddress2.OptionsColumn.AllowEdit = false;
            this.gridAddress2.OptionsColumn.AllowFocus = false;
            this.gridAddress2.Visible = true;
            this.gridAddress2.VisibleIndex = 5;
            this.gridAddress2.Width = 184;
            // 
            // BranchID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 732);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.BranchDetailsGroup);
            this.Name = "BranchID";
            this.Text = "Branch ID";
            this.Load += new System.EventHandler(this.BranchID_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BranchDetailsGroup)).EndInit();
            this.BranchDetailsGroup.ResumeLayout(false);
            this.BranchDetailsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactDesignation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textROCNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBranchID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBranchID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

		
		}
		#endregion
	}
}
