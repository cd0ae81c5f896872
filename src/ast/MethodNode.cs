/*
 * Represents a method declaration. The SlotNode base holds the name, modifier and return type, and
 * this class adds the parameter list, the body and a MethodSymbol set later. Visitors walk the
 * parameters and body through visitParams and visitBody, and each does nothing when its part is
 * null. Unlike invocation nodes, the parameters are visited as one ListNode through its accept
 * rather than flattened.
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
	public class MethodNode : SlotNode
	{
		protected internal ListNode @params;

		private CompoundNode body;

		private MethodSymbol symbol;
		
		[LineNumberTable(new byte[]
		{
			159, 158, 240, 60, 231, 69, 103, 104
		})]
		
		
		
		
		public MethodNode(string str1, ListNode ln, Modifier m, string str2, CompoundNode cn, int i1, int i2):base(str1,m,str2,i1,i2)
		{
			
			
			
			this.symbol = null;
			this.@params = ln;
			this.body = cn;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 170, 104, 109
		})]
		
		
		public virtual void visitParams(Visitor v)
		{
			if (this.@params != null)
			{
				// Dispatches the whole list to the visitor, which then decides how to descend into
				// it.
				this.@params.accept(v);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		
		public override string toString()
		{
			// Prints the access modifier and the name with the parameter list, but not the return
			// type.
			return new StringBuilder().append(this.access).append(" ").append(this.name).append("(").append(ParamUtils.makeSourceList(this.@params)).append(")").toString();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 181, 104, 109
		})]
		
		
		public virtual void visitBody(Visitor v)
		{
			if (this.body != null)
			{
				this.body.accept(v);
			}
		}
		
		/// <summary>
		/// Returns the declared type string stored by SlotNode instead of Node's default "void".
		/// </summary>
		public override string getType()
		{
			return this.type;
		}
		
		/// <summary>
		/// Replaces the whole parameter list after construction; visitParams and toString use the
		/// new list from then on.
		/// </summary>
		public virtual void setParams(ListNode ln)
		{
			this.@params = ln;
		}
		
		public virtual void setSymbol(MethodSymbol ms)
		{
			this.symbol = ms;
		}
		
		public virtual MethodSymbol getSymbol()
		{
			return this.symbol;
		}
	}
}
