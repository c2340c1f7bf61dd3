/*
 * Holds string constants: the type codes stored in the Type column of the TableID table, and the
 * column names that lookup editors bind to.
 */
using System;

namespace SolvoRio.Library.StandardModule
{
    public class Form2Column_Para
    {
        public Form2Column_Para()
        {
        }
        public class TypeCode
        {
            public TypeCode()
            {
            }
            
            public static String Currency = "CY"; 
            public static String BusinessType = "BT"; 

        }
        public class ReturnValue
        {
            public ReturnValue()
            {
            }

            public static String DisplayValue = "ReturnValue";
            public static String DisplayCode = "CODE";
        }

    }
}
