namespace DorvoVia.WDBA
{
	// InheritanceInterpreters as the Interpreter of WDBAConsoler: each command line and the table line
	// after it ("<table>" or "<table> <row>") run through deserialize; end of input ends the console.
	public sealed partial class InheritanceInterpreters : DorvoVia.WDBA.Interpreter
	{
		public string getHelloPrompt()
		{
			return "WDBA console: a command (SelectAll, Select, Sort, SortReverse, EncryptData, DecryptData, Encrypt, Dencrypt), then the table name (and row for Select) on the next line\n";
		}

		public bool parseInputn(string str1, java.util.List list, string str2)
		{
			if (str1 == null || str2 == null)
				return true;
			string[] words = str2.Trim().Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
			list.add(deserialize(str1.Trim(), words.Length > 0 ? words[0] : "", words.Length > 1 ? words[1] : "0", null, null));
			return false;
		}
	}
}
