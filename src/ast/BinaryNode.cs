/*
 * Common base for two-operand expressions, storing the left and right children. Subclass accept
 * methods visit only the node itself, so a visitor must call visitLeft and visitRight to reach the
 * operands and get their results.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public abstract class BinaryNode : ExprNode
	{
		protected internal Node left;

		protected internal Node right;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 158, 107, 103, 103 })]
		public BinaryNode(Node n1, Node n2, int i1, int i2)
			: base(i1, i2)
		{
			left = n1;
			right = n2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public virtual object visitLeft(Visitor v)
		{
			return left.accept(v);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public virtual object visitRight(Visitor v)
		{
			return right.accept(v);
		}
	}
}
