/*
 * Opens the two-column code setup screen for one code type. Each method first writes table, type
 * code, field size, label and code size into the shared static FormPara settings, then builds the
 * form, so these values must be set before construction. The label is also the window title that
 * FormTools.OpenWinForm uses to find an already open copy.
 */
using System;

using System.Windows.Forms;

namespace SolvoRio.Library.StandardModule
{
    public class Form2Column_Menu
    {
      
        public static void Currency(object frmM)
        {
            SolvoRio.Library.FormColumn.FormPara.TableName = TableName.TableID;
            SolvoRio.Library.FormColumn.FormPara.KeyType   = Form2Column_Para.TypeCode.Currency;

            SolvoRio.Library.FormColumn.FormPara.InputFieldSize1 = 3;
            SolvoRio.Library.FormColumn.FormPara.Formlabel = "Currency Code"; 
            SolvoRio.Library.FormColumn.FormPara.CodeSize = 40;

            // If ltrue comes back false, it is reset to true for the next call and no window is
            // opened.
            SolvoRio.Library.FormColumn.FormStd2Column TableDB = new SolvoRio.Library.FormColumn.FormStd2Column("TableDB", ref ltrue); if (ltrue == false) { ltrue = true; return; }

            Form frm = new SolvoRio.Library.FormColumn.FormStd2Column(); SolvoRio.Library.Utility.FormTools.OpenWinForm(frmM, SolvoRio.Library.FormColumn.FormPara.Formlabel, ref frm);
        }
        public static void BusinessType(object frmM)
        {
            SolvoRio.Library.FormColumn.FormPara.TableName = TableName.TableID;
            SolvoRio.Library.FormColumn.FormPara.KeyType   = Form2Column_Para.TypeCode.BusinessType;

            SolvoRio.Library.FormColumn.FormPara.InputFieldSize1 = 6;
            SolvoRio.Library.FormColumn.FormPara.Formlabel = "Business Type"; 
            SolvoRio.Library.FormColumn.FormPara.CodeSize = 60;

            SolvoRio.Library.FormColumn.FormStd2Column TableDB = new SolvoRio.Library.FormColumn.FormStd2Column("TableDB", ref ltrue); if (ltrue == false) { ltrue = true; return; }

            Form frm = new SolvoRio.Library.FormColumn.FormStd2Column(); SolvoRio.Library.Utility.FormTools.OpenWinForm(frmM, SolvoRio.Library.FormColumn.FormPara.Formlabel, ref frm);
        }

        /// <summary>
        /// Shared by both methods as the ref flag passed to the form constructor.
        /// </summary>
        static private Boolean ltrue = true;
    }
}
