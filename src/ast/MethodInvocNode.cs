/*
 * Represents a call of a named method on a target expression, with an optional argument list. The
 * visitor reaches the target through visitTarget and the arguments through visitParams, which
 * flattens the ListNode and returns one visitor result per argument, in order. visitParams,
 * getParams and getNumberOfParams all treat a null argument list as zero arguments. The resolved
 * MethodSymbol starts as null and is filled in through setSymbol.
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
	public class MethodInvocNode : ExprNode, InvocNode
	{
		private ExprNode target;

		private string methodName;

		private ListNode @params;

		// Null until setSymbol is called; getSymbol returns whatever was last set.
		private MethodSymbol symbol;
		
		[LineNumberTable(new byte[]
		{
			159, 161, 236, 60, 231, 69, 103, 103,
			103
		})]
		
		
		
		
		
		
		
		public MethodInvocNode(ExprNode en, string str, ListNode ln, int i1, int i2):base(i1,i2)
		{
			
			
			
			
			this.symbol = null;
			this.target = en;
			this.methodName = str;
			this.@params = ln;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(27)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		
		public override string toString()
		{
			return new StringBuilder().append(this.target).append(".").append(this.methodName).append("(").append(ParamUtils.makeSourceList(this.@params)).append(")").toString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(36)]
		
		public virtual object visitTarget(Visitor v)
		{
			// The target is dereferenced without a check, so it must be non-null when visited.
			return this.target.accept(v);
		}
		
		public virtual string getName()
		{
			return this.methodName;
		}
		
		public virtual void setSymbol(MethodSymbol ms)
		{
			this.symbol = ms;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			1, 104, 135, 108, 104, 103, 44, 166
		})]
		
		
		
		public virtual object[] visitParams(Visitor v)
		{
			if (this.@params == null)
			{
				return new object[0];
			}
			// Flattening first means nested ListNode containers are never visited themselves, only
			// the leaf arguments; arguments (x, y) give a two-element result array.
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
			14, 104, 135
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
			22, 104, 130
		})]
		
		
		
		public virtual int getNumberOfParams()
		{
			if (this.@params == null)
			{
				return 0;
			}
			// Rebuilds the flattened array on every call instead of caching a count.
			return this.@params.toArray().Length;
		}
		
		public virtual MethodSymbol getSymbol()
		{
			return this.symbol;
		}
	}
}
