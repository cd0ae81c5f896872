/*
 * Compares a stored table's text with a caller-supplied value and, on a match, opens a
 * WDBAConsoler; the last matched value stays in static s12.
 */
using System;
using System.Collections.Generic;

namespace DorvoVia.WDBA{
    public class RDBCONN : java.lang.Object
    {

    	public static void ib(){}
		public static string lockpwd = " ";
		public static string pwd = " ";
		internal static java.io.Console console = global::java.lang.System.console();
		internal static DorvoVia.WDBA.WDBAConsoler w = null;
		internal static string s12 = " ";

        public RDBCONN()
        {
        }
        
        /// <summary>
        /// The empty command makes deserialize only load table str1; e.g. stored "[abc]" is
        /// stripped to "abc" and compared with str2. Failure or mismatch returns the previous s12,
        /// initially " ".
        /// </summary>
        public static string call(string str1,string str2,string str3,string str4,string str5, java.util.LinkedList ll1, java.util.LinkedList ll2)
    	{
    		string strn = str2;
			try
			{
				str2 = InheritanceInterpreters.deserialize("",str1,"", null, null);
				str2 = str2.Replace("[","");
				str2 = str2.Replace("]","");
				str2 = str2.Replace(",","");
				str2 = str2.Trim();
			}
			catch (System.Exception) { return s12; }
			if (str2.Equals(strn))
			{
				try
				{
					// ll2 and ll1 are passed in swapped order relative to this method's
					// parameters.
					w = (new DorvoVia.WDBA.WDBAConsoler(str3,str4,str5, ll2, ll1));
				}
				catch (System.Exception ex)
				{
					global::java.lang.System.@out.println("" + ex);
				}
				s12 = str2.Trim();
			}	   
    		return s12;
    	}
    }
}
