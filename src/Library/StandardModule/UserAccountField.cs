/*
 * Keeps current user account details in process-wide static fields, empty until set.
 */
using System;
using System.Windows.Forms;

namespace SolvoRio.Library.StandardModule
{
    public class UserAccountField
    {
        public UserAccountField() { }

        public static string LoginID = "";
        public static string Name = "";
        public static string Position = "";
        public static string AccountType = "";
        public static string Password = "";
        public static System.String ExpireType = "";
        /// <summary>
        /// Parsed with the current culture; day and month are equal here, so their order does not
        /// matter.
        /// </summary>
        public static System.DateTime ExpireDate = Convert.ToDateTime("01/01/2000");
    }
}
