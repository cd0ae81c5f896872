/*
 * Symbol for a method or constructor that holds its parameters, its access modifier, its own scope
 * table, its owning class and a method number. Methods are stored under a key made from the name
 * and parameter types, and call sites are checked with matchParams.
 */
using System;
using System.Text;
namespace compiler
{
	using Node = ast.Node;
	using ParamUtils = utils.ParamUtils;
	
	//use it to check argument types when used
	//use it to match key if accessed
	public class MethodSymbol:Symbol, AccessSymbol
	{
		/// <summary>
		/// Returns the parameter type names in declaration order; an empty parameter array gives an
		/// empty result.
		/// </summary>
		virtual public System.String[] getParamTypeArray()
		{
			System.String[] arr = new System.String[params_Renamed.Length];
			for (int i = 0; i < arr.Length; i++)
			{
				arr[i] = params_Renamed[i].getType();
			}
			return arr;
		}
		private Modifier access;
		private Symbol[] params_Renamed;
		private SymbolTable sTable;
		private int methodNumber;
		private bool constructor;
		private ClassSymbol owner;
		
		virtual public int getMethodNumber()
		{
			return methodNumber;
		}

		virtual public bool isConstructor()
		{
			return constructor;
		}
		
		/// <summary>
		/// st may be null; when it is given, its parent entry is set to this method. b marks the
		/// method as a constructor.
		/// </summary>
		public MethodSymbol(System.String nm, System.String typ, Symbol[] sarr, Modifier m, Node n, SymbolTable st, bool b):base(nm, typ, n)
		{
			bool b_ = b;
			owner = null;
			params_Renamed = sarr;
			access = m;
			sTable = st;
			if (sTable != null)
				sTable.setParentEntry(this);
			constructor = b_;
		}

		public override System.String getKind()
		{
			return "method";
		}

		/// <summary>
		/// The key joins the name and the parameter type list, such as "main ()", which is the form
		/// checkEntryPoint looks up.
		/// </summary>
		public override System.String getKey()
		{
			return new System.Text.StringBuilder().Append(name).Append(" (").Append(ParamUtils.makeTypeList(params_Renamed)).Append(")").ToString();
		}

		virtual public SymbolTable getSymbolTable()
		{
			return sTable;
		}
		virtual public ClassSymbol getOwner()
		{
			return owner;
		}

		virtual public Modifier getAccessModifier()
		{
			return access;
		}
		/// <summary>
		/// Each argument type name and parameter type are looked up in st and compared with
		/// symbolEquals; an argument named "null" also matches any class-typed parameter, and the
		/// counts must be equal.
		/// </summary>
		public virtual bool matchParams(System.String[] strarr, SymbolTable st)
		{
			if (strarr.Length != params_Renamed.Length)
				return false;
			for (int i = 0; i < strarr.Length; i++)
			{
				if (!st.get(strarr[i]).symbolEquals(st.get(params_Renamed[i].getType())))
				{
					if (!(strarr[i] == "null" && st.get(params_Renamed[i].getType()) is ClassSymbol))
						return false;
				}
			}
			return true;
		}
		
		virtual public void  setMethodNumber(int i)
		{
			methodNumber = i;
		}
		
		virtual public void  setOwner(ClassSymbol cs)
		{
			owner = cs;
		}
	}
}
