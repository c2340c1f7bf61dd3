/*
 * Holds a single set of branch fields as static strings, all starting empty, so every part of the
 * program that uses the class reads and writes the same values.
 */
using System;

namespace SolvoRio.Library.StandardModule
{
    public class BranchField
    {
        public BranchField() { }

        public static string BranchID = "";
        public static string Name = "";
        public static string Address1 = "";
        public static string Address2 = "";
        public static string Address3 = "";
        public static string PostCode = "";
        public static string TelNo = "";
        public static string FaxNo = "";
        public static string ContactPerson = "";
        public static string ROCNo = "";
        public static string ContactLevel = "";
    }
}
