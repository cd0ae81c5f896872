/*
 * Block statement node wrapping a statement list and a ScopeSymbol assigned later. accept visits
 * only the block, and visitChildren walks the statements.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class CompoundNode : Node
	{
		private ListNode stmts;

		private ScopeSymbol symbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 156, 234, 60, 231, 69, 103 })]
		public CompoundNode(ListNode ln, int i1, int i2)
			: base(i1, i2)
		{
			symbol = null;
			stmts = ln;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(20)]
		public override string toString()
		{
			// The statements sit between braces on separate lines. A null list concatenates as
			// empty text, giving "{\n\n}".
			return "{\n" + stmts + "\n}";
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(25)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 172, 104, 109 })]
		public virtual void visitChildren(Visitor v)
		{
			// An empty block may hold a null list, which is skipped.
			if (stmts != null)
			{
				stmts.accept(v);
			}
		}

		public virtual void setSymbol(ScopeSymbol ss)
		{
			symbol = ss;
		}

		public virtual ScopeSymbol getSymbol()
		{
			return symbol;
		}
	}
}
