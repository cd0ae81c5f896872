using System;
using System.Text;
namespace compiler
{
	using Vector = java.util.Vector;
	
	/// <summary> A Singelton object keeps track of field, method and local 
	/// variable numbers as well as label numbers. Labels are literaty 
	/// markers used to branch around sections of asm code.</summary>
	
	public class NumberGenerator:System.Object
	{
		/// <summary>
		/// Replaced by resetInstance at the start of each compilation, so numbers never carry over
		/// between runs.
		/// </summary>
		private static NumberGenerator instance;
		private Vector methods;
		private Vector fields;
		
		private int methodNumber;
		private int fieldNumber;
		
		//virtual method offset number
		private int offset;
		
		//local variable numbers for a single method
		private int nextLocal;
		
		//maximum locals for a single method
		private int maxLocals;
		
		//label numbers for branches
		private int nextLabel;
		
		//subroutine return address
		private int nextRetAdd;
		
		public static NumberGenerator getInstance()
		{
			return instance;
		}
		
		virtual public MethodSymbol getMethod(int i)
		{
			return (MethodSymbol) methods.elementAt(i);
		}

		virtual public int getMaxLocals()
		{
			return maxLocals;
		}
		
		virtual public int getTotalMethods()
		{
			return methodNumber;
		}

		virtual public System.String makeMethodLabel(int i)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("proc");
			sb.Append(i);
			return sb.ToString();
		}

		virtual public int getTotalRetAdds()
		{
			return nextRetAdd;
		}

		virtual public System.String makeRetAdd(int i)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("retadd");
			sb.Append(i);
			return sb.ToString();
		}

		virtual public System.String getLabel()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder("lbl");
			sb.Append(nextLabel++);
			return sb.ToString();
		}

		virtual public int getRetAddress()
		{
			return nextRetAdd++;
		}

		/// <summary>
		/// Tracks the highest local handed out, so maxLocals ends up one past the largest slot
		/// number ever used.
		/// </summary>
		virtual public int getLocal()
		{
			if (nextLocal >= maxLocals)
				maxLocals = nextLocal + 1;
			return nextLocal++;
		}
		
		/// <summary>
		/// Locals start at slot 11 for every method; slots 0 to 10 are never handed out by
		/// getLocal.
		/// </summary>
		virtual public void  resetLocals()
		{
			// This does not lower maxLocals, so the maximum carries over from earlier methods.
			nextLocal = 11;
		}
		
		virtual public int getTotalLocals()
		{
			return nextLocal;
		}
		
		public static void  resetInstance()
		{
			instance = new NumberGenerator();
		}

		private NumberGenerator()
		{
			methods = new Vector();
			fields = new Vector();
			methodNumber = 0;
			fieldNumber = 0;
			offset = 0;
			
			nextLocal = 11;
			maxLocals = 11;
			
			nextLabel = 0;
			
			nextRetAdd = 0;
		}
		
		/// <summary>
		/// The returned number is also the method's index in the list, so getMethod(n) returns the
		/// symbol that was given n.
		/// </summary>
		virtual public int getMethodNumber(MethodSymbol ms)
		{
			methods.addElement(ms);
			return methodNumber++;
		}

		/// <summary>
		/// Same rule as methods: the returned number indexes the fields list.
		/// </summary>
		virtual public int getFieldNumber(FieldSymbol fs)
		{
			fields.addElement(fs);
			return fieldNumber++;
		}
		
		virtual public FieldSymbol getField(int i)
		{
			return (FieldSymbol) fields.elementAt(i);
		}

		/// <summary>
		/// Offsets rise from 0 until resetOffset is called.
		/// </summary>
		virtual public int getOffset()
		{
			return offset++;
		}
		virtual public void  resetOffset()
		{
			offset = 0;
		}
		virtual public int getTotalLabels()
		{
			return nextLabel;
		}
		static NumberGenerator()
		{
			instance = new NumberGenerator();
		}
	}
}
