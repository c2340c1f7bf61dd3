namespace SolvoRio.Library.StandardModule
{
    partial class CompanyProfile
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.TxtOrgType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPICContactNo = new DevExpress.XtraEditors.TextEdit();
            this.txtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtLevel = new DevExpress.XtraEditors.TextEdit();
            this.txtPostcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtBranch = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFaxNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtRocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrgType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPICContactNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.TxtOrgType);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.txtPostcode);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtBranch);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtFaxNo);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtTelNo);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtAddress3);
            this.groupControl1.Controls.Add(this.txtAddress2);
            this.groupControl1.Controls.Add(this.txtAddress1);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.txtRocNo);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtCompanyName);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(611, 369);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "General Info";
            // 
            // TxtOrgType
            // 
            this.TxtOrgType.Location = new System.Drawing.Point(112, 197);
            this.TxtOrgType.Name = "TxtOrgType";
            this.TxtOrgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "HQ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Branch")});
            this.TxtOrgType.Size = new System.Drawing.Size(117, 25);
            this.TxtOrgType.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(49, 202);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(58, 13);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Text = "Org Type :  ";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtPICContactNo);
            this.groupControl2.Controls.Add(this.txtContactPerson);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.txtLevel);
            this.groupControl2.Location = new System.Drawing.Point(21, 240);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(400, 105);
            this.groupControl2.TabIndex = 15;
            this.groupControl2.TabStop = true;
            this.groupControl2.Text = "Main Contact Person";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(40, 78);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(64, 13);
            this.labelControl7.TabIndex = 33;
            this.labelControl7.Text = "Contact No : ";
            // 
            // txtPICContactNo
            // 
            this.txtPICContactNo.EditValue = "";
            this.txtPICContactNo.EnterMoveNextControl = true;
            this.txtPICContactNo.Location = new System.Drawing.Point(110, 75);
            this.txtPICContactNo.Name = "txtPICContactNo";
            this.txtPICContactNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPICContactNo.Properties.MaxLength = 35;
            this.txtPICContactNo.Properties.ValidateOnEnterKey = true;
            this.txtPICContactNo.Size = new System.Drawing.Size(123, 20);
            this.txtPICContactNo.TabIndex = 18;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.EditValue = "";
            this.txtContactPerson.EnterMoveNextControl = true;
            this.txtContactPerson.Location = new System.Drawing.Point(110, 23);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtContactPerson.Properties.MaxLength = 35;
            this.txtContactPerson.Properties.ValidateOnEnterKey = true;
            this.txtContactPerson.Size = new System.Drawing.Size(254, 20);
            this.txtContactPerson.TabIndex = 16;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 26);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(81, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "Contact Person :";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(72, 52);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 13);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Level :";
            // 
            // txtLevel
            // 
            this.txtLevel.EditValue = "";
            this.txtLevel.EnterMoveNextControl = true;
            this.txtLevel.Location = new System.Drawing.Point(110, 49);
            this.txtLevel.Name = "txtLevel";
            this.txtLevel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtLevel.Properties.MaxLength = 35;
            this.txtLevel.Properties.ValidateOnEnterKey = true;
            this.txtLevel.Size = new System.Drawing.Size(254, 20);
            this.txtLevel.TabIndex = 17;
            // 
            // txtPostcode
            // 
            this.txtPostcode.EditValue = "";
            this.txtPostcode.EnterMoveNextControl = true;
            this.txtPostcode.Location = new System.Drawing.Point(112, 145);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPostcode.Properties.MaxLength = 35;
            this.txtPostcode.Properties.ValidateOnEnterKey = true;
            this.txtPostcode.Size = new System.Drawing.Size(71, 20);
            this.txtPostcode.TabIndex = 7;
            this.txtPostcode.Leave += new System.EventHandler(this.txtPostcode_Leave);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(47, 148);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(59, 13);
            this.labelControl11.TabIndex = 34;
            this.labelControl11.Text = "Post Code : ";
            // 
            // txtBranch
            // 
            this.txtBranch.EnterMoveNextControl = true;
            this.txtBranch.Location = new System.Drawing.Point(328, 199);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(110, 20);
            this.txtBranch.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(250, 202);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(71, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "Branch Code : ";
            // 
            // txtFaxNo
            // 
            this.txtFaxNo.EditValue = "";
            this.txtFaxNo.EnterMoveNextControl = true;
            this.txtFaxNo.Location = new System.Drawing.Point(327, 171);
            this.txtFaxNo.Name = "txtFaxNo";
            this.txtFaxNo.Properties.MaxLength = 35;
            this.txtFaxNo.Properties.ValidateOnEnterKey = true;
            this.txtFaxNo.Size = new System.Drawing.Size(112, 20);
            this.txtFaxNo.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(277, 174);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Fax No : ";
            // 
            // txtTelNo
            // 
            this.txtTelNo.EditValue = "";
            this.txtTelNo.EnterMoveNextControl = true;
            this.txtTelNo.Location = new System.Drawing.Point(112, 171);
            this.txtTelNo.Name = "txtTelNo";
            this.txtTelNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtTelNo.Properties.MaxLength = 35;
            this.txtTelNo.Properties.ValidateOnEnterKey = true;
            this.txtTelNo.Size = new System.Drawing.Size(117, 20);
            this.txtTelNo.TabIndex = 8;
            this.txtTelNo.Leave += new System.EventHandler(this.txtTelNo_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(66, 174);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tel No : ";
            // 
            // txtAddress3
            // 
            this.txtAddress3.EditValue = "";
            this.txtAddress3.EnterMoveNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(112, 119);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.MaxLength = 35;
            this.txtAddress3.Properties.ValidateOnEnterKey = true;
            this.txtAddress3.Size = new System.Drawing.Size(254, 20);
            this.txtAddress3.TabIndex = 6;
            // 
            // txtAddress2
            // 
            this.txtAddress2.EditValue = "";
            this.txtAddress2.EnterMoveNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(112, 93);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.MaxLength = 35;
            this.txtAddress2.Properties.ValidateOnEnterKey = true;
            this.txtAddress2.Size = new System.Drawing.Size(254, 20);
            this.txtAddress2.TabIndex = 5;
            this.txtAddress2.Leave += new System.EventHandler(this.txtAddr2_Leave);
            // 
            // txtAddress1
            // 
            this.txtAddress1.EditValue = "";
            this.txtAddress1.EnterMoveNextControl = true;
            this.txtAddress1.Location = new System.Drawing.Point(112, 67);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.MaxLength = 35;
            this.txtAddress1.Properties.ValidateOnEnterKey = true;
            this.txtAddress1.Size = new System.Drawing.Size(254, 20);
            this.txtAddress1.TabIndex = 4;
            this.txtAddress1.Leave += new System.EventHandler(this.txtAddr1_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(57, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Address : ";
            // 
            // txtRocNo
            // 
            this.txtRocNo.EditValue = "";
            this.txtRocNo.EnterMoveNextControl = true;
            this.txtRocNo.Location = new System.Drawing.Point(445, 41);
            this.txtRocNo.Name = "txtRocNo";
            this.txtRocNo.Properties.MaxLength = 17;
            this.txtRocNo.Properties.ValidateOnEnterKey = true;
            this.txtRocNo.Size = new System.Drawing.Size(92, 20);
            this.txtRocNo.TabIndex = 2;
            this.txtRocNo.Leave += new System.EventHandler(this.txtRocNo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(391, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "ROC No : ";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.EditValue = "";
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(112, 41);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.MaxLength = 35;
            this.txtCompanyName.Properties.ValidateOnEnterKey = true;
            this.txtCompanyName.Size = new System.Drawing.Size(254, 20);
            this.txtCompanyName.TabIndex = 1;
            this.txtCompanyName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Company Name : ";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::SolvoRio.Library.Standard.Properties.Resources.document_lock;
            this.btnSave.Location = new System.Drawing.Point(632, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 38);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::SolvoRio.Library.Standard.Properties.Resources.exit24x24x;
            this.btnExit.Location = new System.Drawing.Point(632, 56);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 38);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CompanyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 393);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CompanyProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Company Profile";
            this.Load += new System.EventHandler(this.CompanyProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOrgType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPICContactNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRocNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFaxNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtTelNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAddress3;
        private DevExpress.XtraEditors.TextEdit txtAddress2;
        private DevExpress.XtraEditors.TextEdit txtAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtContactPerson;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtLevel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.TextEdit txtBranch;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtPostcode;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.RadioGroup TxtOrgType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPICContactNo;


    }
}
