/*
 * Assignment node with a target expression and a value expression. accept visits only this node,
 * and visitTarget and visitValue let a visitor walk each side separately and in the order it
 * needs, returning that child's result.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class AssNode : ExprNode
	{
		private ExprNode var;

		private ExprNode value;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 163, 107, 103, 103 })]
		public AssNode(ExprNode en1, ExprNode en2, int i1, int i2)
			: base(i1, i2)
		{
			var = en1;
			value = en2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(33)]
		public override string toString()
		{
			// Builds text such as "x = y + 1" from the children's own text.
			return var + " = " + value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(38)]
		public virtual object visitTarget(Visitor v)
		{
			return var.accept(v);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(43)]
		public virtual object visitValue(Visitor v)
		{
			return value.accept(v);
		}
	}
}
