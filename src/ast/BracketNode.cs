/*
 * Parenthesised expression node that visitors never see: accept forwards straight to the child.
 * The brackets survive only in toString, for example "(a + b)".
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class BracketNode : UnaryNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 160, 107 })]
		public BracketNode(ExprNode en, int i1, int i2)
			: base(en, i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(22)]
		public override object accept(Visitor v)
		{
			return child.accept(v);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(27)]
		public override string toString()
		{
			return "(" + child + ")";
		}
	}
}
