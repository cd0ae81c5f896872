/*
 * Represents a print statement around one expression. Its type string starts as null and is set
 * later through setType. getType returns that string unchanged, so it is null until set rather
 * than the base "void".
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
	public class PrintNode : Node
	{
		private ExprNode value;
		
		private string type;
		
		[LineNumberTable(new byte[]
		{
			159, 155, 234, 60, 231, 69, 103
		})]
		
		public PrintNode(ExprNode en, int i1, int i2):base(i1,i2)
		{
			
			this.type = null;
			this.value = en;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(19)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(24)]
		
		public virtual object visitValue(Visitor v)
		{
			// The printed expression is dereferenced without a check, so it must be non-null when
			// visited.
			return this.value.accept(v);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(29)]
		
		public override string toString()
		{
			// Wraps the expression's text as "print(...)", for example "print(x)".
			return new StringBuilder().append("print(").append(this.value).append(")").toString();
		}
		
		public override string getType()
		{
			return this.type;
		}
		
		public virtual void setType(string str)
		{
			this.type = str;
		}
	}
}
