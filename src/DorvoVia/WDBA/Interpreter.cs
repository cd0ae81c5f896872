namespace DorvoVia.WDBA
{
	// What WDBAConsoler runs: a greeting, then each pair of input lines; parseInputn returns true to end the console.
	public interface Interpreter
	{
		string getHelloPrompt();

		bool parseInputn(string str1, java.util.List list, string str2);
	}
}
