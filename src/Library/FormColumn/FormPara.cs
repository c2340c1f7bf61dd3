using System;

namespace SolvoRio.Library.FormColumn
{
    /// <summary>
    /// Settings of the next two-column code screen to be built; each screen keeps its own copy.
    /// </summary>
    public class FormPara
    {
        public FormPara() { }

        public static String TableName = "";
        public static String KeyType = "";
        public static int InputFieldSize1 = 0;
        public static String Formlabel = "";
        public static int CodeSize = 0;
    }
}
