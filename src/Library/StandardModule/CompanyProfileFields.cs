/*
 * Keeps company profile details in static strings shared by the whole process, each empty until
 * code sets it.
 */
namespace SolvoRio.Library.StandardModule
{
    public class CompanyProfileFields
    {
        
        /// <summary>
        /// An instance carries no data of its own, since every field below is static.
        /// </summary>
        public CompanyProfileFields() { }
        public static string Agent_Code = "";
        public static string ROCNo = "";
        public static string CompanyName = "";
        public static string Address1 = "";
        public static string Address2 = "";
        public static string Address3 = "";
        public static string PostCode = "";
        public static string TelNo = "";
        public static string FaxNo = "";
        public static string OrgType = "";
        public static string BranchCode = "";
        public static string ContactPerson = "";
        public static string PersonLevel = "";
        public static string PIC_ContactNo = "";
    }

}
