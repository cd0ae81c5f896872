/*
 * VarSymbol for a method parameter; the only difference is that its kind is "parameter".
 */
using System;
namespace compiler
{
	using Node = ast.Node;
	
	public class ParamSymbol:VarSymbol
	{
		public ParamSymbol(System.String nm, System.String typ, Node n):base(nm, typ, n)
		{
		}
		
		public override System.String getKind()
		{
			return "parameter";
		}
	}
}
