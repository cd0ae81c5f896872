using IKVM.Attributes;
using java.io;
using java.util;
using java_cup.runtime;

namespace parser
{
	public class parser : lr_parser
	{
		public parser(java_cup.runtime.Scanner s, PrintWriter pw) : this(s)
		{
			@out = pw;
		}

		public virtual int getErrorCount()
		{
			return errorCount;
		}

		public parser(java_cup.runtime.Scanner s) : base(s)
		{
			errorCount = 0;
		}

		public parser() : base()
		{
			errorCount = 0;
		}

		public override short[][] production_table()
		{
			return _production_table;
		}

		public override short[][] action_table()
		{
			return _action_table;
		}

		public override short[][] reduce_table()
		{
			return _reduce_table;
		}

		protected internal override void init_actions()
		{
			action_obj = new k(this);
		}

		[Throws(new string[]
		{
			"java.lang.Exception"
		})]
		public override Symbol do_action(int actNum, lr_parser lrParser, Stack stack, int top)
		{
			return action_obj.__n46359288df4ed0e03d5066b8(actNum, lrParser, stack, top);
		}

		public override int start_state()
		{
			return 0;
		}

		public override int start_production()
		{
			return 1;
		}

		public override int EOF_sym()
		{
			return 0;
		}

		public override int error_sym()
		{
			return 1;
		}

		public override void report_error(string str, object obj)
		{
			int num = errorCount;
			errorCount = num + 1;
			if (obj is Symbol)
			{
				Symbol symbol = (Symbol)obj;
				if (symbol.left > 0)
				{
					str = str + ": '" + java.lang.String.valueOf(symbol.value) + "' at row " + symbol.left + ", column " + symbol.right;
				}
			}
			PrintWriter printWriter = @out;
			bool flag = printWriter != null;
			if (flag)
			{
				@out.println(str);
			}
			else
			{
				java.lang.System.err.println(str);
			}
		}

		// Class-initialisation trigger: runs the static constructor, which unpacks the tables.
		public static void ed()
		{
		}

		static parser()
		{
			_production_table = lr_parser.unpackFromStrings(new string[] { "" });
			_action_table = lr_parser.unpackFromStrings(new string[] { "" });
			_reduce_table = lr_parser.unpackFromStrings(new string[] { "" });
		}

		internal static short[][] _production_table;

		internal static short[][] _action_table;

		internal static short[][] _reduce_table;

		internal k action_obj;

		private PrintWriter @out;

		private int errorCount;
	}
}
