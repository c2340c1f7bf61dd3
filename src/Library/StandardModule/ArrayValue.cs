/*
 * Holds the fixed user level labels, each starting with its one-digit level number, which
 * GetArrayValue.ScanUserLevel matches against its input.
 */
using System;

namespace SolvoRio.Library.StandardModule
{
    public class ArrayValue
    {
        #region Array User Level

        public static String[] UserLevel = new string[3] { "1 - User         ", 
                                                                  "2 - Supervisor   ", 
                                                                  "3 - Administrator" 
                                                                };

        #endregion

      
    }
}
