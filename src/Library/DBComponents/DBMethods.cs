using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolvoRio.Library.DBComponents
{
    public class DBMethods
    {
        public SqlConnection MSSQLConnection = null;
        private String mDBName = "";

        /// <summary>
        /// Opens, or keeps open, the connection to the database that the config names pDBName.
        /// </summary>
        public Boolean OpenDBConnection(String pDBName)
        {
            try
            {
                if (MSSQLConnection != null && MSSQLConnection.State == ConnectionState.Open && mDBName == pDBName)
                    return true;
                if (MSSQLConnection != null)
                    MSSQLConnection.Dispose();
                mDBName = pDBName;
                MSSQLConnection = new SqlConnection(ConfigurationManager.ConnectionStrings[pDBName].ConnectionString);
                MSSQLConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when every table exists; otherwise tells the user which one is missing.
        /// </summary>
        public Boolean CheckDBTable(String[] pTables)
        {
            try
            {
                foreach (String sTable in pTables)
                {
                    SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE UPPER(TABLE_NAME) = UPPER(@Table)", MSSQLConnection);
                    cmd.Parameters.Add(new SqlParameter("@Table", SqlDbType.VarChar, 128)).Value = sTable;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        MessageBox.Show("Table " + sTable + " not found", "Check Table");
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Check Table");
                return false;
            }
        }

        /// <summary>
        /// Fills pDataset.Tables[pTable] with the query's rows in place of those loaded before.
        /// </summary>
        public Boolean GetTableRecords(String pTable, String pSQL, ref DataSet pDataset)
        {
            try
            {
                if (pDataset.Tables.Contains(pTable))
                    pDataset.Tables[pTable].Clear();
                new SqlDataAdapter(pSQL, MSSQLConnection).Fill(pDataset, pTable);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Get Table Records");
                return false;
            }
        }

        /// <summary>
        /// Runs the count query it is given; true when the count is above zero.
        /// </summary>
        public Boolean FetchRecord(String pSQL)
        {
            try
            {
                return Convert.ToInt32(new SqlCommand(pSQL, MSSQLConnection).ExecuteScalar()) > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fetch Record");
                return false;
            }
        }
    }
}
