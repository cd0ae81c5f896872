/*
 * Constructor declaration built as a MethodNode whose return type is always "void".
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using utils;

namespace ast
{
	public class ConstructorNode : MethodNode
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 155, 118 })]
		public ConstructorNode(string str, ListNode ln, Modifier m, CompoundNode cn, int i1, int i2)
			: base(str, ln, m, "void", cn, i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(18)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(23)]
		public override string toString()
		{
			// The return type is left out: only the access text, the name and the parameter list
			// from ParamUtils.makeSourceList are printed.
			return access + " " + name + "(" + ParamUtils.makeSourceList(@params) + ")";
		}

		public override string getType()
		{
			return "void";
		}
	}
}
