/*
 * Holds the current company profile in static fields shared across the process, each starting
 * empty; Profile fills all but EDI_Comm from a data row.
 */
#region USING....
using System;
#endregion

namespace SolvoRio.EFT.SysSetting
{

    [Serializable()]
    public class ProfileInfo
    {
      public ProfileInfo()
      {
      }
      public static string AgentCode = "";
      public static string ROC = "";
      public static string CompNam = "";
      public static string Address1 = "";
      public static string Address2 = "";
      public static string Address3 = "";
      public static string Address4 = "";
      public static string EDI_Comm = "";
  }
}
