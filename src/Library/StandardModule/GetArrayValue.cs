/*
 * Maps a one-character user level to its full label in ArrayValue.UserLevel.
 */
using System;


namespace SolvoRio.Library.StandardModule
{
    public class GetArrayValue
    {
        #region Scan User Level

        /// <summary>
        /// Compares TrxValue with each label's first character, e.g. "2" returns "2 - Supervisor
        /// "; with no match, including null input, it returns "Invalid Type".
        /// </summary>
        public static String ScanUserLevel(String TrxValue)
        {
            String Row = "";

            for (int i = 0; i < ArrayValue.UserLevel.Length; i++)
            {
                if (TrxValue == ArrayValue.UserLevel[i].Substring(0, 1))
                {
                    Row = ArrayValue.UserLevel[i];
                    break;
                }
                else
                {
                    Row = "Invalid Type";
                }
            }

            return Row;
        }

        #endregion


    }
}
