/*
 * Logical or expression node. The BinaryNode base holds both operands and the position, and this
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
	public class OrNode : BinaryNode
	{
		[LineNumberTable(new byte[]
		{
			159, 152, 109
		})]
		
		public OrNode(ExprNode en1, ExprNode en2, int i1, int i2):base(en1,en2,i1,i2)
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
			// Printed as "left || right" without parentheses.
			return new StringBuilder().append(this.left).
				append(" || ").append(this.right).toString();
		}
	}
}
