/*
 * Node for the "++" concatenation operator. Besides its operands it carries leftType and rightType
 * strings. Both stay null until set through the setters, so any reader must handle null before
 * that.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class ConcatNode : BinaryNode
	{
		private string leftType;

		private string rightType;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 155, 237, 59, 103, 231, 69 })]
		public ConcatNode(ExprNode en1, ExprNode en2, int i1, int i2)
			: base(en1, en2, i1, i2)
		{
			leftType = null;
			rightType = null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public override string toString()
		{
			return left + " ++ " + right;
		}

		public virtual string getLeftType()
		{
			return leftType;
		}

		public virtual string getRightType()
		{
			return rightType;
		}

		public virtual void setLeftType(string str)
		{
			leftType = str;
		}

		public virtual void setRightType(string str)
		{
			rightType = str;
		}
	}
}
