/*
 * Parameter declaration node holding a name, a type string and a ParamSymbol that stays null until
 * setSymbol is called.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class ArgNode : Node
	{
		private string type;

		private string name;

		private ParamSymbol symbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 156, 235, 60, 231, 69, 103, 103 })]
		public ArgNode(string str1, string str2, int i1, int i2)
			: base(i1, i2)
		{
			// The first string is the name and the second the type, while toString prints the type
			// first, so ("x", "int") renders as "int x".
			symbol = null;
			name = str1;
			type = str2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(21)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		public override string getType()
		{
			return type;
		}

		public virtual string getName()
		{
			return name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		public override string toString()
		{
			return type + " " + name;
		}

		public virtual void setSymbol(ParamSymbol ps)
		{
			symbol = ps;
		}

		public virtual ParamSymbol getSymbol()
		{
			return symbol;
		}
	}
}
