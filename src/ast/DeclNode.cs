/*
 * Local variable declaration node holding a name, a type string, an initializer expression and a
 * VariableSymbol attached later. It implements NodeWithValue, as FieldNode does.
 */
using System.Runtime;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	[Implements(new string[] { "ast.NodeWithValue" })]
	public class DeclNode : ExprNode, NodeWithValue
	{
		private string varName;

		private string type;

		private ExprNode value;

		private VariableSymbol symbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 158, 236, 60, 231, 69, 103, 103, 103 })]
		public DeclNode(string str1, string str2, ExprNode en, int i1, int i2)
			: base(i1, i2)
		{
			// Arguments arrive as name, then type, then initializer.
			symbol = null;
			varName = str1;
			type = str2;
			value = en;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		public override string getType()
		{
			return type;
		}

		public virtual string getName()
		{
			return varName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(39)]
		public override string toString()
		{
			// For example, name "x", type "int" and initializer 5 render as "int x = 5", and a
			// null initializer renders as "int x = ".
			return type + " " + varName + " = " + value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(44)]
		public virtual object visitValue(Visitor v)
		{
			// value is dereferenced without a check, so call this only when the declaration has an
			// initializer.
			return value.accept(v);
		}

		public virtual void setSymbol(VariableSymbol vs)
		{
			symbol = vs;
		}

		public virtual VariableSymbol getSymbol()
		{
			return symbol;
		}
	}
}
