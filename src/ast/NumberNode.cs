/*
 * Integer literal expression. The boxed Integer passed in is unboxed once at construction, and the
 * node reports type "int" and prints its value in decimal.
 */
using System;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace ast
{
	public class NumberNode : ExprNode
	{
		private int value;
		
		[LineNumberTable(new byte[]
		{
			159, 155, 106, 108
		})]
		
		public NumberNode(Integer i1, int i2, int i3):base(i2,i3)
		{
			
			
			// The Integer argument must be non-null, since it is unboxed right away and only the
			// primitive value is kept.
			this.value = i1.intValue();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(19)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		
		public override string toString()
		{
			return java.lang.String.valueOf(this.value);
		}
		
		public override string getType()
		{
			return "int";
		}
	}
}
