/*
 * Logical-and node. accept reaches the visitor's AndNode overload, and toString joins the
 * operands' text with " && ", adding no parentheses of its own.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class AndNode : BinaryNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 153, 109 })]
		public AndNode(ExprNode en1, ExprNode en2, int i1, int i2)
			: base(en1, en2, i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(16)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(21)]
		public override string toString()
		{
			return left + " && " + right;
		}
	}
}
