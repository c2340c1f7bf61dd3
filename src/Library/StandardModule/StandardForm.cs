/*
 * Loads currency codes from the shared code table and binds them to DevExpress lookup editors.
 * LoadRecords.Currency fills a DataSet whose rows carry CODE, DESCRIPTION and a combined
 * ReturnValue column. The LookupTables methods expect a table with those column names and differ
 * only in which column the editor shows and returns.
 */
using System;
using System.Data;

using System.Windows.Forms;


using DevExpress.XtraEditors ;
using DevExpress.XtraEditors.Controls;

using SolvoRio.Library.StandardModule;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library.StandardModule
{
    public class StandardForm
    {

        ///<Summary>
        ///Scope:-Setup Description
        ///</Summary>
        public class LoadRecords
        {
           // Get Record from Currency Table
            public static Boolean Currency(ref DataSet TableDataset,
                                                 DBMethods TableDBAccess)
            {
                Boolean res = false;

                String SQLCommand = "";

                // Only rows whose Type equals the currency type code are selected; the combined
                // column joins code and description with ' - ', and its alias is the name the
                // lookup editors bind to.
                SQLCommand = "SELECT CODE, DESCRIPTION, CODE+' - '+ DESCRIPTION as "
                          + Form2Column_Para.ReturnValue.DisplayValue
                          + " from "  +  TableName.TableID
                          + " WHERE Type ='" 
                          + Form2Column_Para.TypeCode.Currency + "'" ;

                // The rows are read from TableName.TableID but handed over under the name
                // TableName.Currency; the result of GetTableRecords is returned unchanged.
                res = TableDBAccess.GetTableRecords(TableName.Currency, SQLCommand,ref TableDataset);
                
                return res;
            }
        }

        ///<Summary>
        ///Scope:-Setup Description
        ///</Summary>
        public class LookupTables
        {
            ///<Summary>
            /// CurrencyByReturnValue
            ///</Summary>
            public static void CurrencyByReturnValue(LookUpEdit mInputText, DataTable DBTable)
            {
                // Value and display both use the combined column, so the editor shows and returns
                // the full "code - description" text.
                mInputText.Properties.DataSource = DBTable;
                mInputText.Properties.ValueMember = Form2Column_Para.ReturnValue.DisplayValue;
                mInputText.Properties.DisplayMember = Form2Column_Para.ReturnValue.DisplayValue;

                LookUpColumnInfoCollection coll = mInputText.Properties.Columns;
                // Columns are appended, so each call on the same editor adds another pair.
                coll.Add(new LookUpColumnInfo("CODE", "Code", 5));
                coll.Add(new LookUpColumnInfo("DESCRIPTION", "Description", 35));

                mInputText.Properties.DropDownRows = 10;
                mInputText.Properties.PopupWidth = 300;
                // F1 opens and closes the drop-down.
                mInputText.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F1);

            }
            ///<Summary>
            /// CurrencyByCode
            ///</Summary>
            public static void CurrencyByCode(LookUpEdit mInputText, DataTable DBTable)
            {
                mInputText.Properties.DataSource = DBTable;
                // Binds to the bare CODE column, so the editor shows and stores the code alone.
                mInputText.Properties.ValueMember = Form2Column_Para.ReturnValue.DisplayCode;
                mInputText.Properties.DisplayMember = Form2Column_Para.ReturnValue.DisplayCode;

                LookUpColumnInfoCollection coll = mInputText.Properties.Columns;
                coll.Add(new LookUpColumnInfo("CODE", "Code", 5));
                coll.Add(new LookUpColumnInfo("DESCRIPTION", "Description", 35));

                mInputText.Properties.DropDownRows = 10;
                mInputText.Properties.PopupWidth = 300;
                mInputText.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(Keys.F1);

            }

        }
    }
}
