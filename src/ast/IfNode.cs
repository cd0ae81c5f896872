/*
 * Represents an if statement with a test expression and a then-statement, and stores no else
 * branch. A Visitor first dispatches on the node through accept, then reaches the two children
 * separately through visitTest and visitThen.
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
	public class IfNode : Node
	{
		private ExprNode testExpr;
		private Node thenStmt;
		
		[LineNumberTable(new byte[]
		{
			159, 156, 107, 103, 103
		})]
		
		public IfNode(ExprNode en, Node n, int i1, int i2):base(i1,i2)
		{
			
			
			this.testExpr = en;
			this.thenStmt = n;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(21)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(26)]
		
		public virtual object visitTest(Visitor v)
		{
			// testExpr is dereferenced without a check, so it must be non-null when visited.
			return this.testExpr.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		
		public virtual object visitThen(Visitor v)
		{
			return this.thenStmt.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		
		public override string toString()
		{
			// Only the condition is printed; the then-statement is left out of the text.
			return new StringBuilder().append("if (").append(this.testExpr).append(")").toString();
		}
	}
}
