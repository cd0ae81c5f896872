/*
 * String literal expression that stores its text as given and reports type "String".
 */
using System;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;
using utils;

namespace ast
{
	public class StringNode : ExprNode
	{
		private string value;
		
		[LineNumberTable(new byte[]
		{
			159, 155, 106, 103
		})]
		
		public StringNode(string str, int i1, int i2):base(i1,i2)
		{
			
			
			this.value = str;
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
			// The text form passes the value through ParamUtils.escape and wraps it in double
			// quotes so it reads like source text.
			return new StringBuilder().append("\"").append(ParamUtils.escape(this.value)).append("\"").toString();
		}
		
		public override string getType()
		{
			return "String";
		}
	}
}
