/*
 * Field declaration slot. The two strings and the modifier go to SlotNode, and this node adds an
 * initializer expression and a FieldSymbol set later. Like DeclNode, it implements NodeWithValue.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	[Implements(new string[] { "ast.NodeWithValue" })]
	public class FieldNode : SlotNode, NodeWithValue
	{
		private ExprNode value;

		private FieldSymbol symbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 157, 239, 60, 231, 69, 104 })]
		public FieldNode(string str1, Modifier m, string str2, ExprNode en, int i1, int i2)
			: base(str1, m, str2, i1, i2)
		{
			symbol = null;
			value = en;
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		public virtual object visitValue(Visitor v)
		{
			// There is no null check on value, so callers must know that the field has an
			// initializer.
			return value.accept(v);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		public override string toString()
		{
			// Prints the access text, type, name and initializer. A missing initializer leaves a
			// trailing "= ".
			return access + " " + type + " " + name + " = " + value;
		}

		public virtual void setSymbol(FieldSymbol fs)
		{
			symbol = fs;
		}

		public virtual FieldSymbol getSymbol()
		{
			return symbol;
		}
	}
}
