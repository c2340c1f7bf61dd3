/*
 * Lists table names as static strings; TableID is the shared code table that the setup menus and
 * the currency loader both use.
 */
using System;
using System.Collections.Generic;

namespace SolvoRio.Library.StandardModule
{
    public class TableName
    {
        //Table Name List
        public static String BranchID = "BranchID";
        public static String UserAccount = "UserAccount";
        public static String Profile = "Profile";
        public static String Currency = "Currency"; 

        public static String TableID = "TableID"; 
        
 
    }
}
