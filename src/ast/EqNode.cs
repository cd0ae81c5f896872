/*
 * Equality comparison node. accept dispatches to the visitor's EqNode overload, and toString
 * writes the operands' text joined by " == ", without added parentheses.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class EqNode : BinaryNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 152, 109 })]
		public EqNode(ExprNode en1, ExprNode en2, int i1, int i2)
			: base(en1, en2, i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(20)]
		public override string toString()
		{
			return left + " == " + right;
		}
	}
}
