/*
 * Represents a return statement with an optional value, where a null value means a bare return.
 * For that case noReturnValue reports true, visitValue returns null without calling the visitor,
 * and toString prints "return;".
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
	public class ReturnNode : Node
	{
		private ExprNode value;
		
		[LineNumberTable(new byte[]
		{
			159, 154, 106, 103
		})]
		
		public ReturnNode(ExprNode en, int i1, int i2):base(i1,i2)
		{
			
			
			this.value = en;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 165, 104, 130
		})]
		
		
		public virtual object visitValue(Visitor v)
		{
			if (this.value == null)
			{
				return null;
			}
			return this.value.accept(v);
		}
		
		public virtual bool noReturnValue()
		{
			return this.value == null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 178, 104, 102
		})]
		
		
		public override string toString()
		{
			if (this.value == null)
			{
				return "return;";
			}
			// With a value x this prints "return x;".
			return new StringBuilder().append("return ").
				append(this.value).append(";").toString();
		}
	}
}
