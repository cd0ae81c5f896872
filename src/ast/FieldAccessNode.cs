/*
 * Member access node for "target.field". It keeps the target expression and the field name, plus
 * two resolution results that start null: a FieldSymbol for the field and a ClassSymbol for the
 * target. Both are filled in through their setters.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class FieldAccessNode : ExprNode
	{
		private ExprNode target;

		private string fieldName;

		private FieldSymbol symbol;

		private ClassSymbol targetSymbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 158, 235, 59, 103, 231, 69, 103, 103 })]
		public FieldAccessNode(ExprNode en, string str, int i1, int i2)
			: base(i1, i2)
		{
			symbol = null;
			targetSymbol = null;
			target = en;
			fieldName = str;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public override string toString()
		{
			return target + "." + fieldName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(33)]
		public virtual object visitTarget(Visitor v)
		{
			// Only the object expression is visited; the field name is plain text with no node of
			// its own.
			return target.accept(v);
		}

		public virtual string getName()
		{
			return fieldName;
		}

		public virtual FieldSymbol getSymbol()
		{
			return symbol;
		}

		public virtual void setSymbol(FieldSymbol fs)
		{
			symbol = fs;
		}

		public virtual ClassSymbol getTargetSymbol()
		{
			return targetSymbol;
		}

		public virtual void setTargetSymbol(ClassSymbol cs)
		{
			targetSymbol = cs;
		}
	}
}
