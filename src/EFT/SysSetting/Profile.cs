/*
 * Copies one data row's profile columns into the shared static ProfileInfo fields, and offers a
 * per-character XOR transform for strings.
 */
#region USING....
using System;
using System.Data;
using System.Windows.Forms;
using CoreLab.MySql;
using SolvoRio.Library.DBComponents;
#endregion

namespace SolvoRio.EFT.SysSetting
{
    public class Profile
    {
    public DataSet ds = new DataSet();

    public Profile()
    {
    }

    /// <summary>
    /// Column names differ from field names: CTRL_REG feeds ROC and CTRL_CHAR feeds CompNam, and a
    /// missing column throws.
    /// </summary>
    private void AssignValue(DataRow drs)
    {
      ProfileInfo.AgentCode = drs["AGENT_CODE"].ToString();
      ProfileInfo.ROC = drs["CTRL_REG"].ToString();
      ProfileInfo.CompNam = drs["CTRL_CHAR"].ToString();
      ProfileInfo.Address1 = drs["ADDRESS1"].ToString();
      ProfileInfo.Address2 = drs["ADDRESS2"].ToString();
      ProfileInfo.Address3 = drs["ADDRESS3"].ToString();
            ProfileInfo.Address4 = drs["ADDRESS4"].ToString();
        }

        public string EncryptS(string RHS)
    {
      string str = "";
      for (int index = 1; index <= RHS.Length; ++index)
      {
        // index/length lies in (0,1], and Convert.ToInt16 rounds half to even, so it is 0 up to
        // the midpoint and 1 after.
        double num = (double) index / (double) RHS.Length;
        // Example, length 4: characters 1-2 are XORed with 4 and characters 3-4 with 4^1=5.
        str = str + Convert.ToChar(Convert.ToInt16(Convert.ToChar(RHS.Substring(index - 1, 1))) ^ RHS.Length ^ Convert.ToInt16(num));
      }
      return str;
    }
    }
}
