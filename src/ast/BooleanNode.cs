/*
 * Boolean literal node. Its type is the fixed string "boolean" for either value.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class BooleanNode : ExprNode
	{
		private bool value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 139, 98, 106, 103 })]
		public BooleanNode(bool b, int i1, int i2)
			: base(i1, i2)
		{
			value = b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(19)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		public override string toString()
		{
			// Prints the source keyword, so a true literal reads back as "true".
			if (value)
			{
				return "true";
			}
			return "false";
		}

		public virtual bool getValue()
		{
			return value;
		}

		public override string getType()
		{
			return "boolean";
		}
	}
}
