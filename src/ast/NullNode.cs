/*
 * Null literal expression that carries only its source position. It dispatches to the visitor and
 * reports "null" both as its text and as its type.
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
	public class NullNode : ExprNode
	{
		[LineNumberTable(new byte[]
		{
			159, 152, 106
		})]
		
		public NullNode(int i1, int i2):base(i1,i2)
		{
			
			
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(15)]
		
		
		
		
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		public override string toString()
		{
			return "null";
		}
		
		public override string getType()
		{
			// Reports the type as the string "null", distinct from "void" and from any class name.
			return "null";
		}
	}
}
