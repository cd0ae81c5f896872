/*
 * Class declaration node with a name, a superclass name, a list of member slots and a ClassSymbol
 * attached later through setSymbol. The shorter constructor passes "Object" as the superclass.
 */
using System;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace ast
{
	public class ClassNode : Node
	{
		private string name;

		private string superClass;

		private ListNode slots;

		private ClassSymbol symbol;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 157, 236, 58, 231, 71, 103, 103, 103 })]
		public ClassNode(string str1, string str2, ListNode ln, int i1, int i2)
			: base(i1, i2)
		{
			slots = null;
			name = str1;
			superClass = str2;
			slots = ln;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 165, 114 })]
		public ClassNode(string str, ListNode ln, int i1, int i2)
			: this(str, "Object", ln, i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(28)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		public virtual string getName()
		{
			return name;
		}

		public virtual string getSuperClass()
		{
			return superClass;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 183, 104, 109 })]
		public virtual void visitSlots(Visitor v)
		{
			// A class built with a null slot list is skipped here instead of being dereferenced.
			if (slots != null)
			{
				slots.accept(v);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 189, 127, 1, 122, 159, 7 })]
		public override string toString()
		{
			string str = "class " + name;
			// The extends clause is left out when the superclass is null or "Object". So
			// ClassNode("A", "B", ...) prints "class A extends B", while ClassNode("A", ...)
			// prints only "class A". Member slots are never printed.
			if (superClass != null && !superClass.Equals("Object"))
			{
				str = str + " extends " + superClass;
			}
			return str;
		}

		public virtual void setSymbol(ClassSymbol cs)
		{
			symbol = cs;
		}

		public virtual ClassSymbol getSymbol()
		{
			return symbol;
		}
	}
}
