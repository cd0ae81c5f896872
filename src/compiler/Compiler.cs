/*
 * Checks a parsed program and, if no stage reports errors, turns it into assembler text that
 * Jasmin can assemble. compile runs checkSemantics and then produceAsm, and returns null as soon
 * as either fails. The checks run in a fixed order: build the symbol table, resolve superclasses,
 * check semantics, then check the entry point. Each check writes its errors to the shared err
 * writer. The constructor resets the static NumberGenerator, so numbering starts again for each
 * Compiler. assemble is separate and works on text that has already been generated.
 */
using System;
namespace compiler
{
	using Node = ast.Node;
	using Jasmin = jasmin.Main;
	using PrintStream = java.io.PrintStream;
	using PrintWriter = java.io.PrintWriter;
	
	
	public class Compiler:System.Object
	{
		/// <summary>
		/// filename, file, flags and stackSize are not used in checking; they are passed unchanged
		/// to CodeGenerator, and the result is null whenever any stage failed.
		/// </summary>
		virtual public string compile(string filename, string file, int flags, int stackSize)
		{
			SymbolTable symbolTable = checkSemantics();
			if (symbolTable == null)
				return null;
			
			string code = produceAsm(symbolTable, filename, file, flags, stackSize);
			if (code == null)
				return null;
			return code;
		}
		virtual public bool assemble(string filename, string file, PrintWriter console)
		{
			// The current streams are saved because Jasmin writes to java.lang.System out and err,
			// which are swapped for a string buffer and then put back.
			PrintStream out_Renamed = java.lang.System.@out;
			PrintStream err_Renamed = java.lang.System.err;
			
			//redirect standard out and err for jasmin
			StringOutputStream cout = new StringOutputStream();
			java.lang.System.setOut(new PrintStream(cout));
			java.lang.System.setErr(new PrintStream(cout));
			Jasmin.assemble(file, filename, false);
			java.lang.System.setOut(out_Renamed);
			java.lang.System.setErr(err_Renamed);
			System.String cstring = cout.ToString();
			console.println(cstring);
            // Success is decided only by the captured output starting with "Generated:"; the same
            // text has already been echoed to the console.
            return cstring.StartsWith("Generated:");
		}
		private Node root;
		private PrintWriter err;
		public Compiler(Node n, PrintWriter pw)
		{
			root = n;
			err = pw;
			// NumberGenerator is a static singleton, so without this reset, method, field, label
			// and local numbers would go on from an earlier compilation.
			NumberGenerator.resetInstance();
		}
		
		private SymbolTable checkSemantics()
		{
			SymbolTableConstructor tableConstructor = new SymbolTableConstructor(err);
			root.accept(tableConstructor);
			int errors = tableConstructor.getErrorCount();
			if (errors > 0)
			{
				err.println("Process failed with " + errors + " error(s) during symbol table construction");
				return null;
			}
			SymbolTable symbolTable = tableConstructor.getSymbolTable();
			
			// This only runs after symbol table construction reports zero errors, so every class
			// symbol is already in the table when superclasses are looked up.
			bool passed = resolveSuperClasses(symbolTable);
			if (passed == false)
			{
				err.println("Process failed during super class resolution");
				return null;
			}
			
			SemanticChecker checker = new SemanticChecker(symbolTable, err);
			root.accept(checker);
			errors = checker.getErrorCount();
			if (errors > 0)
			{
				err.println("Process failed with " + errors + " error(s) during semantics checking");
				return null;
			}
			
			if (checkEntryPoint(symbolTable) == false)
			{
				//error message has been printed by checkEntryPoint
				return null;
			}
			err.println("Process  complete - 0 errors");
			return symbolTable;
		}
        
		private string produceAsm(SymbolTable st, string fileName, string fileString, int flags, int sSize)
		{
			CodeGenerator codeGenerator = new CodeGenerator(st, err, flags, sSize);
			string code = codeGenerator.generate(fileName, fileString, root);
			int errors2 = codeGenerator.getErrorCount();
			if (errors2 > 0)
			{
				err.println("Process failed with " + errors2 + " errors.");
				return null;
			}
			err.println("Process completed.");
			return code;
		}
		
		private bool resolveSuperClasses(SymbolTable symbolTable)
		{
			Symbol[] allSymbols = symbolTable.toArray();
			bool passed = true;
			
			// The loop goes on after a failing class so that every class gets its errors reported,
			// but a failing class skips the checks that come after it.
			for (int i = 0; i < allSymbols.Length; i++)
			{
				if (allSymbols[i] is ClassSymbol)
				{
					ClassSymbol cSym = (ClassSymbol) allSymbols[i];
					
					//resolve super class
					bool thisPass = cSym.resolveSuperClass(symbolTable, err);
					if (thisPass == false)
					{
						passed = false;
						continue;
					}
                    
					//check return types of methods
					thisPass = cSym.checkReturnTypes(err);
					if (thisPass == false)
					{
						passed = false;
						continue;
					}
					
					// Offset tables are built only for classes whose superclass resolved and whose
					// return types passed.
					cSym.createOffsetTables();
				}
			}
			return passed;
		}
        

		private bool checkEntryPoint(SymbolTable symbolTable)
		{
			// A valid entry point is a ClassSymbol named "Main" whose own table holds a public
			// "Main ()" constructor and a public "main ()" method, looked up by the method key
			// form.
			Symbol sym = symbolTable.get("Main");
			if (sym == null || !(sym is ClassSymbol))
			{
				err.println("Program must contain a class 'class'");
				return false;
			}
			
			//it exists, but does it have a public default constructor?
			SymbolTable main = ((ClassSymbol) sym).getSymbolTable();
			Symbol constr = main.get("Main ()");
			if (constr == null || !(constr is MethodSymbol) || (((MethodSymbol) constr).getAccessModifier() != Modifier.PUBLIC))
			{
				err.println("Class 'Main' must have a public default constructor");
				return false;
			}
			
			//yes, but does it have a main method
			Symbol mainMethod = main.get("main ()");
			if (mainMethod == null || !(mainMethod is MethodSymbol) || (((MethodSymbol) mainMethod).getAccessModifier() != Modifier.PUBLIC))
			{
				err.println("Class 'Dorvovia' must have a public main method");
				return false;
			}
			
			return true;
		}
	}
}
