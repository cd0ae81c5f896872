/*
 * Symbol for a class field that records its access modifier, the class that owns it and a field
 * number. owner starts null until setOwner is called.
 */
using System;
namespace compiler
{
	using Node = ast.Node;
	
	public class FieldSymbol:Symbol, AccessSymbol
	{
		private Modifier access;
		/// <summary>
		/// Holds 0 until setFieldNumber assigns a number.
		/// </summary>
		protected internal int fieldNumber;
		private ClassSymbol owner;
		
		virtual public int getFieldNumber()
		{
			return fieldNumber;
		}

		public FieldSymbol(System.String nm, System.String typ, Modifier m, Node n):base(nm, typ, n)
		{
			owner = null;
			access = m;
		}
		
		public override System.String getKind()
		{
			return "field";
		}
		
		virtual public Modifier getAccessModifier()
		{
			return access;
		}
		
		virtual public void  setFieldNumber(int i)
		{
			fieldNumber = i;
		}
		
		virtual public ClassSymbol getOwner()
		{
			return owner;
		}
		
		virtual public void  setOwner(ClassSymbol cs)
		{
			owner = cs;
		}
	}
}
