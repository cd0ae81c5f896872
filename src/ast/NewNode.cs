/*
 * Represents object creation by class name, with an optional argument list. Arguments are handled
 * as in a method invocation: visitParams flattens the ListNode and returns one visitor result per
 * argument, and a null list counts as zero arguments. Two symbols are attached later, a
 * MethodSymbol through setSymbol and a ClassSymbol through setClassSymbol, and both start as null.
 * getType reports "unknown" until the method symbol is set, then reports that symbol's name.
 */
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
	[Implements(new string[]
	{
		"ast.InvocNode"
	})]
	public class NewNode : ExprNode, InvocNode
	{
		private string className;

		private ListNode @params;

		// Besides being returned by getSymbol, this field drives getType: while it is null, the
		// type is "unknown".
		private MethodSymbol symbol;

		private ClassSymbol classSymbol;
		
		[LineNumberTable(new byte[]
		{
			159, 161, 235, 59, 231, 70, 103, 103
		})]
		
		
		
		
		
		
		
		
		
		
		public NewNode(string str, ListNode ln, int i1, int i2):base(i1,i2)
		{
			
			
			
			
			this.symbol = null;
			this.className = str;
			this.@params = ln;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(26)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(30)]
		
		public override string toString()
		{
			return new StringBuilder().append("new ").append(this.className).append("(").append(ParamUtils.makeSourceList(this.@params)).append(")").toString();
		}
		
		public virtual string getClassName()
		{
			return this.className;
		}
		
		public virtual void setSymbol(MethodSymbol ms)
		{
			this.symbol = ms;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 186, 104, 135, 108, 104, 103, 44,
			166
		})]
		
		
		
		public virtual object[] visitParams(Visitor v)
		{
			if (this.@params == null)
			{
				return new object[0];
			}
			// Only the leaf argument nodes are visited, left to right, so result positions line up
			// with getParams().
			Node[] arrayOfNode = this.@params.toArray();
			
			object[] arrayOfObject = new object[arrayOfNode.Length];
			for (int i4 = 0; i4 < arrayOfNode.Length + 0; i4++)
			{
				arrayOfObject[i4] = arrayOfNode[i4].accept(v);
			}
			return arrayOfObject;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			7, 104, 135
		})]
		
		
		public virtual Node[] getParams()
		{
			if (this.@params == null)
			{
				return new Node[0];
			}
			return this.@params.toArray();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			15, 104, 130
		})]
		
		
		public virtual int getNumberOfParams()
		{
			if (this.@params == null)
			{
				return 0;
			}
			return this.@params.toArray().Length;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			23, 104, 134
		})]
		
		
		public override string getType()
		{
			if (this.symbol == null)
			{
				return "unknown";
			}
			// The expression type comes from the method symbol's name, not from className.
			return this.symbol.getName();
		}
		
		public virtual void setClassSymbol(ClassSymbol cs)
		{
			this.classSymbol = cs;
		}
		
		public virtual ClassSymbol getClassSymbol()
		{
			return this.classSymbol;
		}
		
		public virtual MethodSymbol getSymbol()
		{
			return this.symbol;
		}
	}
}
