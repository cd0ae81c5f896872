using System.Text;
using compiler;
namespace utils
{
	/// <summary>
	/// Parameter lists as text: method keys such as "name (int, String)" and source listings.
	/// </summary>
	public class ParamUtils
	{
		/// <summary>
		/// The type names of visited arguments, each a type symbol.
		/// </summary>
		public static string[] makeTypeArray(object[] types)
		{
			string[] names = new string[types.Length];
			for (int i = 0; i < types.Length; i++)
			{
				names[i] = ((Symbol)types[i]).getName();
			}
			return names;
		}

		public static string makeList(string[] names)
		{
			return string.Join(", ", names);
		}

		/// <summary>
		/// The type names of parameter symbols, in the form makeList gives.
		/// </summary>
		public static string makeTypeList(Symbol[] parameters)
		{
			string[] names = new string[parameters.Length];
			for (int i = 0; i < parameters.Length; i++)
			{
				names[i] = parameters[i].getType();
			}
			return makeList(names);
		}

		/// <summary>
		/// The source text of an argument or parameter list; a null list is empty.
		/// </summary>
		public static string makeSourceList(ast.ListNode list)
		{
			if (list == null)
			{
				return "";
			}
			ast.Node[] nodes = list.toArray();
			string[] texts = new string[nodes.Length];
			for (int i = 0; i < nodes.Length; i++)
			{
				texts[i] = nodes[i].ToString();
			}
			return makeList(texts);
		}

		/// <summary>
		/// The text of a string constant as it stands between quotes in assembler source.
		/// </summary>
		public static string escape(string str)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in str)
			{
				switch (c)
				{
				case '\\': sb.Append("\\\\"); break;
				case '"': sb.Append("\\\""); break;
				case '\n': sb.Append("\\n"); break;
				case '\r': sb.Append("\\r"); break;
				case '\t': sb.Append("\\t"); break;
				default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}
	}
}
