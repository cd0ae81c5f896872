namespace utils
{
	public class StringUtils
	{
		/// <summary>
		/// The path without the extension of its file name: "dir/prog.ht" gives "dir/prog".
		/// </summary>
		public static string removeExtension(string str)
		{
			int dot = str.LastIndexOf('.');
			int slash = System.Math.Max(str.LastIndexOf('/'), str.LastIndexOf('\\'));
			return dot > slash ? str.Substring(0, dot) : str;
		}
	}
}
