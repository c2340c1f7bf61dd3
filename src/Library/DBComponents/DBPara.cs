using System;
using System.Configuration;

namespace SolvoRio.Library.DBComponents
{
    public class DBPara
    {
        // The kind of database, from the program's config; "MSSQL" is the path that saves.
        public static String DBType = ConfigurationManager.AppSettings["DBType"];
    }
}
