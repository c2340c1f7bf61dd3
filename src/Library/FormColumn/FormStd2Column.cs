/*
 * Lists, adds, edits and deletes the code and description rows of one Type in a code table. The
 * table, Type, sizes and caption come from FormPara's statics, which the field initializers read
 * before any constructor body runs, so FormPara must be set before each new screen is created. The
 * database constructor opens the shared connection and checks the table, then builds the controls
 * only if the check passes, and reports the result through lTrue. Rows load into DBDataset with an
 * extra SELECT tick column; Edit and Delete act on ticked rows, and Save and Delete push changes
 * through DBAdapter. FormEntryMode and mPointer carry the NEW or EDIT state and the last ticked
 * row between handlers.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library.FormColumn
{
	/// <summary>
	/// Keeps the codes of one type in a shared code table: the type, table, sizes and caption are
	/// taken from FormPara when the screen is built.
	/// </summary>
	public class FormStd2Column : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.GroupControl DetailsGroup;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textCode;
		private DevExpress.XtraEditors.TextEdit textDescription;
		private DevExpress.XtraEditors.GroupControl groupControl2;
		private DevExpress.XtraEditors.SimpleButton btnExit;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.SimpleButton btnNew;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		private DevExpress.XtraGrid.GridControl gridCode;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gridSelect;
		private DevExpress.XtraGrid.Columns.GridColumn gridCodeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn gridDescription;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
		/// <summary>
		/// Grid row handle of the last ticked row, kept in a one-element array. The tick handler
		/// unticks this row when another is ticked, and Save in EDIT mode writes to it.
		/// </summary>
		public int[] mPointer = new int[1];
		public System.Data.DataSet DBDataset = new System.Data.DataSet();
		/// <summary>
		/// Holds either "NEW" or "EDIT": New sets the first and Edit the second, and Load, Cancel,
		/// Save and CheckRecordExist branch on it.
		/// </summary>
		private string FormEntryMode = "NEW";
		public SqlDataAdapter DBAdapter = new SqlDataAdapter();
		/// <summary>
		/// This is static, so every screen of this class shares one DBMethods and one connection.
		/// Opening a screen with another database name disposes the connection the open screens
		/// hold.
		/// </summary>
		public static DBMethods DBConnect = new DBMethods();
		private System.ComponentModel.IContainer components = null;

		// Each screen keeps the settings it was built with.
		private string mTableName = FormPara.TableName;
		private string mKeyType = FormPara.KeyType;
		private int mInputFieldSize1 = FormPara.InputFieldSize1;
		private string mFormlabel = FormPara.Formlabel;
		private int mCodeSize = FormPara.CodeSize;

		public FormStd2Column()
		{
			InitializeComponent();
		}

		/// <summary>
		/// If the connection fails, the table check still runs on a connection that is not open.
		/// That check shows its own message and returns false, so lTrue still ends false.
		/// </summary>
		public FormStd2Column(string pDBName, ref bool lTrue)
		{
			if (!DBConnect.OpenDBConnection(pDBName))
			{
				MessageBox.Show("Fail to connect to database", "Open Connection");
				lTrue = false;
			}

			String[] sTableName = {mTableName};

			// Controls are created only when the table exists, so the screen must be shown only
			// when lTrue is true.
			if (DBConnect.CheckDBTable(sTableName))
			{
				InitializeComponent();
				lTrue = true;
			}
			else
				lTrue = false;
		}

		private void FormStd2Column_Load(object sender, System.EventArgs e)
		{
			LoadCodeTable();
			if (FormEntryMode == "NEW")
				InitInputVariable();
			SetButtonONoff(true);
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (FormEntryMode == "NEW")
				InitInputVariable();
			DetailsGroup.Enabled = false;
			SetButtonONoff(true);
			gridCode.Enabled = true;
		}

		private void InitInputVariable()
		{
			textCode.Text = "";
			textDescription.Text = "";
		}

		private void ClearCheckSelection()
		{
			// Rows never ticked hold DBNull in SELECT and don't match. Only the row at mPointer[0]
			// is unticked, which relies on the tick handler having left no other row ticked.
			DataRow [] drC = DBDataset.Tables[mTableName].Select("SELECT ='true'");
			if (drC.Length > 0)
				gridView1.GetDataRow(mPointer[0])["SELECT"] = false;
		}

		/// <summary>
		/// True gives the browse state, with New, Edit and Delete on and Save and Cancel off; false
		/// gives the reverse for editing. Exit stays on in both.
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

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			DetailsGroup.Enabled = true;
			SetButtonONoff(false);
			textCode.Enabled = true;
			textCode.Focus();
			InitInputVariable();
			ClearCheckSelection();
			FormEntryMode = "NEW";
		}

		/// <summary>
		/// A duplicate code in NEW mode, or a failed save, leaves the details open and the buttons
		/// in the editing state, so the user can correct the entry and save again. The grid is
		/// re-enabled in every case.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			gridCode.Enabled = true;
			if (!CheckRecordExist())
			{
				if (!SaveCodeRecord())
					return;
				InitInputVariable();
				SetButtonONoff(true);
				DetailsGroup.Enabled = false;
				// After an edit, the edited row is unticked and focused again through the handle
				// still held in mPointer[0].
				if (FormEntryMode == "EDIT")
				{
					gridView1.GetDataRow(mPointer[0])["SELECT"] = false;
					gridView1.FocusedRowHandle = mPointer[0];
				}
			}
			gridCode.Refresh();
		}

		/// <summary>
		/// Loads the first ticked row into the inputs. The code box is disabled because CODE is the
		/// key the UPDATE matches on. The grid is disabled so the row that Save writes through
		/// mPointer[0] can't change while editing.
		/// </summary>
		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			DataRow [] drC = DBDataset.Tables[mTableName].Select("SELECT ='true'");
			if (drC.Length > 0)
			{
				int idxRow = mPointer[0];
				DetailsGroup.Enabled = true;
				DisplayRecord(drC[0]);
				textDescription.Focus();
				gridView1.FocusedRowHandle = idxRow;
			}
			else
			{
				MessageBox.Show("No Record Selected","Edit");
				return;
			}
			textCode.Enabled = false;
			SetButtonONoff(false);
			FormEntryMode = "EDIT";
			gridCode.Enabled = false;
		}

		/// <summary>
		/// Every ticked row is marked deleted and sent in one adapter update, and a failed update
		/// reverts the marks inside UpdateCodeTable. The final reload runs after success or an
		/// exception, but not when the user answers No or nothing is ticked.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				DataRow [] drC = DBDataset.Tables[mTableName].Select("SELECT ='true'");
				if (drC.Length > 0)
				{
					DisplayRecord(drC[0]);
					if (DialogResult.No == MessageBox.Show("Are you sure you want to delete this record?","Confirmation",
						MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
						return;
					foreach(DataRow drDel in drC)
						drDel.Delete();
					if (UpdateCodeTable())
						MessageBox.Show("Delete successfully.", "Delete");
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
			LoadCodeTable();
		}

		/// <summary>
		/// Clearing first keeps a reload from adding the rows a second time. The SELECT column is
		/// added only once, and SetFieldsVar doesn't map it, so ticks never reach the database.
		/// </summary>
		public bool LoadCodeTable()
		{
			try
			{
				DBAdapter.SelectCommand = new SqlCommand("Select * from " + mTableName + " where Type=@Type", DBConnect.MSSQLConnection);
				DBAdapter.SelectCommand.Parameters.Add(new SqlParameter("@Type", SqlDbType.Char, 2)).Value = mKeyType;
				if (DBDataset.Tables.Contains(mTableName))
					DBDataset.Tables[mTableName].Clear();
				DBAdapter.Fill(DBDataset, mTableName);
				if (!DBDataset.Tables[mTableName].Columns.Contains("SELECT"))
					DBDataset.Tables[mTableName].Columns.Add("SELECT", typeof(bool));

				gridCode.DataSource = DBDataset.Tables[mTableName];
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
		/// In EDIT mode the code can't change, so there is nothing to check. In NEW mode the
		/// trimmed code is counted for this Type in the database itself, which also sees rows saved
		/// since the grid was loaded.
		/// </summary>
		private bool CheckRecordExist()
		{
			if (FormEntryMode == "EDIT")
				return false;

			SqlCommand cmd = new SqlCommand("Select Count(CODE) from " + mTableName + " where Type=@Type and CODE=@CODE", DBConnect.MSSQLConnection);
			cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Char, 2)).Value = mKeyType;
			cmd.Parameters.Add(new SqlParameter("@CODE", SqlDbType.Char, 10)).Value = textCode.Text.Trim();
			if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
			{
				MessageBox.Show("Code already exits.");
				textCode.Focus();
				return true;
			}
			return false;
		}

		/// <summary>
		/// NEW builds a fresh row and adds it to the table only after its fields are set; EDIT
		/// changes the grid row at mPointer[0] in place. Any failure here or in the update shows a
		/// message and returns false.
		/// </summary>
		public bool SaveCodeRecord()
		{
			DataRow MyRow = null;
			try
			{
				if (FormEntryMode == "NEW")
					MyRow = DBDataset.Tables[mTableName].NewRow();
				else
					MyRow = gridView1.GetDataRow(mPointer[0]);

				MyRow["Type"] = mKeyType;
				MyRow["CODE"] = textCode.Text.Trim();
				MyRow["DESCRIPTION"] = textDescription.Text.Trim();

				if (FormEntryMode == "NEW")
					DBDataset.Tables[mTableName].Rows.Add(MyRow);

				return UpdateCodeTable();
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "Save Code");
				return false;
			}
		}

		/// <summary>
		/// The commands are rebuilt on each call, and the changes are sent when DBType is "MSSQL".
		/// If the update throws, RejectChanges reverts every pending change in the table: added
		/// rows go, deleted rows return and edited rows regain their loaded values.
		/// </summary>
		public bool UpdateCodeTable()
		{
			try
			{
				SetDBCommand();
				switch(DBPara.DBType)
				{
					case "MSSQL":
						DBAdapter.Update(DBDataset, mTableName);
						break;
					case "MYSQL":
						break;
				}
				return true;
			}
			catch(System.Exception ex)
			{
				MessageBox.Show(ex.Source + "\n" + ex.Message, "Update Code Table");
				DBDataset.Tables[mTableName].RejectChanges();
				return false;
			}
		}

		/**
		 * Sets the Insert, Update and Delete commands for the data adapter
		 */
		private void SetDBCommand()
		{
			// In the UPDATE, @OriginalCODE is bound to the CODE column just like @CODE, so the row
			// is found by its current code. That code equals the stored one because Edit disables
			// the code box.
			SqlCommand InsCmd = new SqlCommand("INSERT INTO " + mTableName + " (Type, CODE, DESCRIPTION) VALUES (@Type, @CODE, @DESCRIPTION)");
			SetFieldsVar(ref InsCmd);
			DBAdapter.InsertCommand = InsCmd;

			SqlCommand UpCmd = new SqlCommand("UPDATE " + mTableName + " SET CODE=@CODE, DESCRIPTION=@DESCRIPTION WHERE (Type = @Type AND CODE = @OriginalCODE)");
			SetFieldsVar(ref UpCmd);
			DBAdapter.UpdateCommand = UpCmd;

			SqlCommand DelCmd = new SqlCommand("DELETE FROM " + mTableName + " WHERE (Type = @Type AND CODE = @OriginalCODE)");
			SetFieldsVar(ref DelCmd);
			DBAdapter.DeleteCommand = DelCmd;
		}

		/// <summary>
		/// The sizes are Type 2, CODE 10 and DESCRIPTION 35 characters, the last matching the
		/// description box's MaxLength. Each parameter is tied to a row column, so the adapter
		/// fills it from each row it sends.
		/// </summary>
		private void SetFieldsVar(ref SqlCommand cmd)
		{
			cmd.Connection = DBConnect.MSSQLConnection;
			cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.Char, 2, "Type"));
			cmd.Parameters.Add(new SqlParameter("@CODE", SqlDbType.Char, 10, "CODE"));
			cmd.Parameters.Add(new SqlParameter("@DESCRIPTION", SqlDbType.Char, 35, "DESCRIPTION"));
			cmd.Parameters.Add(new SqlParameter("@OriginalCODE", SqlDbType.Char, 10, "CODE"));
		}

		/// <summary>
		/// Registers a not-blank rule for this editor, then validates every editor registered so
		/// far. Once both boxes have been left, leaving either one also flags the other if it is
		/// blank. Callers ignore the result and do their own empty-text test.
		/// </summary>
		private bool CheckNotEmpty(DevExpress.XtraEditors.TextEdit mInput)
		{
			DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
			conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
			conditionValidationRule1.ErrorText = "Enter Mandatory .. Please enter a value";
			dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule1);
			return dxValidationProvider1.Validate();
		}

		private void textCode_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textCode);
			if (textCode.Text == "")
				textCode.Focus();
		}

		private void textDescription_Leave(object sender, System.EventArgs e)
		{
			CheckNotEmpty(textDescription);
			if (textDescription.Text == "")
				textDescription.Focus();
		}

		private void DisplayRecord(DataRow dr)
		{
			textCode.Text = dr["CODE"].ToString().Trim();
			textDescription.Text = dr["DESCRIPTION"].ToString().Trim();
		}

		/// <summary>
		/// A click on a row shows that row in the inputs without ticking it. Negative handles, from
		/// clicks off the data rows, are skipped.
		/// </summary>
		private void gridCode_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = gridView1.CalcHitInfo(new Point(e.X, e.Y));
			if (hi.RowHandle <= -1)
				return;
			DisplayRecord(gridView1.GetDataRow(hi.RowHandle));
		}

		/// <summary>
		/// Example: with row 0 ticked, ticking row 3 sets row 0's SELECT to false and mPointer[0]
		/// to 3. Clicking row 3 again leaves mPointer[0] unchanged.
		/// </summary>
		private void repositoryItemCheckEdit1_Click(object sender, System.EventArgs e)
		{
			int iRowHandle = gridView1.FocusedRowHandle;

			if (mPointer[0] != iRowHandle)
			{
				gridView1.GetDataRow(mPointer[0])["SELECT"] = false;
				mPointer[0] = iRowHandle;
			}
			DisplayRecord(gridView1.GetDataRow(iRowHandle));
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.DetailsGroup = new DevExpress.XtraEditors.GroupControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.textCode = new DevExpress.XtraEditors.TextEdit();
			this.textDescription = new DevExpress.XtraEditors.TextEdit();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.btnNew = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnExit = new DevExpress.XtraEditors.SimpleButton();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.gridCode = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridSelect = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
			this.SuspendLayout();
			// 
			// DetailsGroup
			// 
			this.DetailsGroup.Controls.Add(this.labelControl1);
			this.DetailsGroup.Controls.Add(this.textCode);
			this.DetailsGroup.Controls.Add(this.labelControl2);
			this.DetailsGroup.Controls.Add(this.textDescription);
			this.DetailsGroup.Enabled = false;
			this.DetailsGroup.Location = new System.Drawing.Point(12, 12);
			this.DetailsGroup.Name = "DetailsGroup";
			this.DetailsGroup.Size = new System.Drawing.Size(480, 95);
			this.DetailsGroup.TabIndex = 0;
			this.DetailsGroup.Text = mFormlabel + " Details";
			this.labelControl1.Location = new System.Drawing.Point(20, 37);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(70, 13);
			this.labelControl1.Text = "Code : ";
			this.textCode.EnterMoveNextControl = true;
			this.textCode.Location = new System.Drawing.Point(100, 34);
			this.textCode.Name = "textCode";
			this.textCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textCode.Properties.MaxLength = mInputFieldSize1;
			this.textCode.Size = new System.Drawing.Size(80, 20);
			this.textCode.TabIndex = 1;
			this.textCode.Leave += new System.EventHandler(this.textCode_Leave);
			this.labelControl2.Location = new System.Drawing.Point(20, 63);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(70, 13);
			this.labelControl2.Text = "Description : ";
			this.textDescription.EnterMoveNextControl = true;
			this.textDescription.Location = new System.Drawing.Point(100, 60);
			this.textDescription.Name = "textDescription";
			this.textDescription.Properties.MaxLength = 35;
			this.textDescription.Size = new System.Drawing.Size(254, 20);
			this.textDescription.TabIndex = 2;
			this.textDescription.Leave += new System.EventHandler(this.textDescription_Leave);
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.btnNew);
			this.groupControl2.Controls.Add(this.btnEdit);
			this.groupControl2.Controls.Add(this.btnSave);
			this.groupControl2.Controls.Add(this.btnDelete);
			this.groupControl2.Controls.Add(this.btnCancel);
			this.groupControl2.Controls.Add(this.btnExit);
			this.groupControl2.Location = new System.Drawing.Point(500, 12);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(100, 300);
			this.groupControl2.TabIndex = 3;
			this.groupControl2.Text = "Action";
			SetButton(this.btnNew, "btnNew", "New", global::SolvoRio.Library.Standard.Properties.Resources.document_new, 0, this.btnNew_Click);
			SetButton(this.btnEdit, "btnEdit", "Edit", global::SolvoRio.Library.Standard.Properties.Resources.document_edit, 1, this.btnEdit_Click);
			SetButton(this.btnSave, "btnSave", "Save", global::SolvoRio.Library.Standard.Properties.Resources.document_lock, 2, this.btnSave_Click);
			SetButton(this.btnDelete, "btnDelete", "Delete", global::SolvoRio.Library.Standard.Properties.Resources.document_delete, 3, this.btnDelete_Click);
			SetButton(this.btnCancel, "btnCancel", "Cancel", global::SolvoRio.Library.Standard.Properties.Resources.document_stop, 4, this.btnCancel_Click);
			SetButton(this.btnExit, "btnExit", "Exit", global::SolvoRio.Library.Standard.Properties.Resources.exit24x24x, 5, this.btnExit_Click);
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.gridCode);
			this.groupControl3.Location = new System.Drawing.Point(12, 115);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(480, 300);
			this.groupControl3.TabIndex = 4;
			this.groupControl3.Text = mFormlabel + " Listing";
			this.gridCode.Location = new System.Drawing.Point(5, 25);
			this.gridCode.MainView = this.gridView1;
			this.gridCode.Name = "gridCode";
			this.gridCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1});
			this.gridCode.Size = new System.Drawing.Size(470, 268);
			this.gridCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridCode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridCode_MouseClick);
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridSelect,
			this.gridCodeColumn,
			this.gridDescription});
			this.gridView1.GridControl = this.gridCode;
			this.gridSelect.Caption = "Select";
			this.gridSelect.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridSelect.FieldName = "SELECT";
			this.gridSelect.Name = "gridSelect";
			this.gridSelect.Visible = true;
			this.gridSelect.VisibleIndex = 0;
			this.gridSelect.Width = 43;
			this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
			this.gridCodeColumn.Caption = "Code";
			this.gridCodeColumn.FieldName = "CODE";
			this.gridCodeColumn.Name = "gridCodeColumn";
			this.gridCodeColumn.OptionsColumn.AllowEdit = false;
			this.gridCodeColumn.OptionsColumn.AllowFocus = false;
			this.gridCodeColumn.Visible = true;
			this.gridCodeColumn.VisibleIndex = 1;
			this.gridCodeColumn.Width = mCodeSize;
			this.gridDescription.Caption = "Description";
			this.gridDescription.FieldName = "DESCRIPTION";
			this.gridDescription.Name = "gridDescription";
			this.gridDescription.OptionsColumn.AllowEdit = false;
			this.gridDescription.OptionsColumn.AllowFocus = false;
			this.gridDescription.Visible = true;
			this.gridDescription.VisibleIndex = 2;
			this.gridDescription.Width = 300;
			// 
			// FormStd2Column
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(612, 427);
			this.Controls.Add(this.groupControl3);
			this.Controls.Add(this.groupControl2);
			this.Controls.Add(this.DetailsGroup);
			this.Name = "FormStd2Column";
			this.Text = mFormlabel;
			this.Load += new System.EventHandler(this.FormStd2Column_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Stacks the buttons 44 pixels apart from y 28 and uses the row as the tab order. For
		/// example, Exit in row 5 sits at y 248 and ends at 286, inside the 300-pixel Action group.
		/// </summary>
		private void SetButton(DevExpress.XtraEditors.SimpleButton btn, string sName, string sText, Image img, int iRow, EventHandler onClick)
		{
			btn.Image = img;
			btn.Location = new System.Drawing.Point(12, 28 + iRow * 44);
			btn.Name = sName;
			btn.Size = new System.Drawing.Size(75, 38);
			btn.TabIndex = iRow;
			btn.Text = sText;
			btn.Click += onClick;
		}
	}
}
