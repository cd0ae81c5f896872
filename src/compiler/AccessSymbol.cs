using System;
namespace compiler
{
	/// <summary>
	/// A class member whose use is limited by an access modifier: fields and methods.
	/// </summary>
	public interface AccessSymbol
	{
		compiler.Modifier getAccessModifier();
		ClassSymbol getOwner();
		String getKind();
		String getName();

		/// <summary>
		/// The shared access modifiers, reachable as AccessSymbol.Modifier.PRIVATE and so on.
		/// </summary>
		public static class Modifier
		{
			public static compiler.Modifier PROTECTED { get { return compiler.Modifier.PROTECTED; } }
			public static compiler.Modifier PRIVATE { get { return compiler.Modifier.PRIVATE; } }
		}
	}
}
