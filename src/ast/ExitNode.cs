/*
 * Leaf statement node with no children and no symbol. Visitors receive it through accept, and it
 * always prints as "exit()".
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public class ExitNode : Node
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 153, 106 })]
		public ExitNode(int i1, int i2)
			: base(i1, i2)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(16)]
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}

		public override string toString()
		{
			return "exit()";
		}
	}
}
