/*
 * Unary minus expression. The UnaryNode base holds the single operand and the position, and this
 * class supplies visitor dispatch and a text form.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace ast
{
	public class NegNode : UnaryNode
	{
		[LineNumberTable(new byte[]
		{
			159, 153, 107
		})]
		
		public NegNode(ExprNode en, int i1, int i2):base(en,i1,i2)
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
			// Prints the minus sign directly before the operand, for example "-x".
			return new StringBuilder().append("-").append(this.child).toString();
		}
	}
}
