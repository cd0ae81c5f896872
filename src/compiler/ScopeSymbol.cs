/*
 * Void-typed symbol for an unnamed scope. getInstance names them "scope1", "scope2" and so on from
 * a static counter. The given table must be non-null because its parent entry is set to the new
 * symbol.
 */
using System;
namespace compiler
{
	using Node = ast.Node;
	
	public class ScopeSymbol:Symbol
	{
		private SymbolTable sTable;
		private static int nextScope = 0;
		
		virtual public SymbolTable getSymbolTable()
		{
			return sTable;
		}

		private ScopeSymbol(System.String nm, SymbolTable st, Node n):base(nm, "void", n)
		{
			sTable = st;
			sTable.setParentEntry(this);
		}
		
		public static ScopeSymbol getInstance(SymbolTable st, Node n)
		{
			return new ScopeSymbol("scope" + (++nextScope), st, n);
		}
		
		public override System.String getKind()
		{
			return "scope";
		}
	}
}
