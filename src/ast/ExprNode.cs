/*
 * Abstract base for expression nodes. The internal constructor keeps subclasses inside this
 * assembly.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace ast
{
	public abstract class ExprNode : Node
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 159, 151, 106 })]
		internal ExprNode(int a, int b)
			: base(a, b)
		{
		}
	}
}
