/*
 * Represents a for statement in the syntax tree. It holds the init, test and increment expressions
 * and the loop body, and a Visitor walks each part through its own visit method, so the visitor
 * decides the order. The init and increment parts may be null, and their visit methods then return
 * null. The test and the body are visited without a null check. The ScopeSymbol starts as null and
 * is attached later through setSymbol.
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
	public class ForNode : Node
	{
		private ExprNode initExpr;

		private ExprNode testExpr;

		private ExprNode incExpr;

		private Node loopStmt;

		/// <summary>
		/// Scope attached after construction; getSymbol returns null until setSymbol has been
		/// called.
		/// </summary>
		private ScopeSymbol symbol;
		
		[LineNumberTable(new byte[]
		{
			159, 158, 236, 60, 231, 69, 103, 103,
			103, 104
		})]
		
		
		
		
		
		public ForNode(ExprNode en1, ExprNode en2, ExprNode en3, Node n, int i1, int i2):base(i1,i2)
		{
			
			
			this.symbol = null;
			// Any of the three expressions may be passed as null, but only initExpr and incExpr
			// are null-checked when they are visited.
			this.initExpr = en1;
			this.testExpr = en2;
			this.incExpr = en3;
			this.loopStmt = n;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(25)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 172, 104, 130
		})]
		
		
		public virtual object visitInitExpr(Visitor v)
		{
			if (this.initExpr == null)
			{
				return null;
			}
			return this.initExpr.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(38)]
		
		public virtual object visitTestExpr(Visitor v)
		{
			// testExpr must be non-null when this is called, because unlike init and increment it
			// is dereferenced directly.
			return this.testExpr.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 185, 104, 130
		})]
		
		
		
		
		public virtual object visitIncExpr(Visitor v)
		{
			if (this.incExpr == null)
			{
				return null;
			}
			return this.incExpr.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(51)]
		
		public virtual object visitLoopStmt(Visitor v)
		{
			return this.loopStmt.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(56)]
		
		public override string toString()
		{
			// StringBuilder appends a null part as the text "null", so a loop with all three parts
			// empty prints "for (null; null; null)"; the body is not included.
			return new StringBuilder().append("for (").
				append(this.initExpr).append("; ").append(this.testExpr).
				append("; ").append(this.incExpr).append(")").toString();
		}
		
		public virtual ScopeSymbol getSymbol()
		{
			return this.symbol;
		}
		
		public virtual void setSymbol(ScopeSymbol ss)
		{
			this.symbol = ss;
		}
	}
}
