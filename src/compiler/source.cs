using System;
using java.io;


namespace compiler
{
	/// <summary>
	/// A field symbol named StringStorage that the String class scope holds; its number is taken
	/// from NumberGenerator once, when the symbol is built, and it cannot be changed afterwards.
	/// </summary>
	public class StringFieldSymbol : FieldSymbol
	{
	    public StringFieldSymbol() : base("StringStorage", "Ljava.lang.String", Modifier.iw, null)
	    {
		// The field is assigned directly because the overridden setFieldNumber below throws.
		fieldNumber=NumberGenerator.getInstance().getFieldNumber(this);
	    }

	    /// <summary>
	    /// Any attempt to renumber throws a RuntimeException, so callers must not treat this symbol
	    /// like an ordinary field; visit(FieldNode) calls setFieldNumber on fields it creates, and
	    /// the String setup puts this symbol in place without calling it.
	    /// </summary>
	    public override void setFieldNumber(int i)
		{
			string msg = "Method should not be called!!!";
			throw new java.lang.RuntimeException(msg);
	    }	

	    public override int getFieldNumber()
		{
			return fieldNumber;
	    }
	}

	/// <summary>
	/// An OutputStream that collects everything written to it in memory, so the result can be read
	/// back as a string with toString.
	/// </summary>
	internal sealed class StringOutputStream : OutputStream {
	
	    private java.lang.StringBuffer buf;

	    // accessed from the Compiler class ... no getter/setter needed
	    internal StringOutputStream() {
		// initialize the inner buf field
		buf = new java.lang.StringBuffer();
	    }

	    public override String toString() {
		return(buf.toString());
	    }

	    // an internal implementation class to accumlate the rendering.
	    public override void write(int x) {
		// Each written value becomes the char with the same code, and no character decoding is
		// done; writing 65 appends 'A'.
		buf.append((char)x);
	    }
	}

	/// <summary>
	/// Base of all symbols: a name, the AST node that declared it (null for built-ins), and a type
	/// that is either a resolved Symbol or, until resolveType is called, only a type name.
	/// </summary>
	public abstract class Symbol : java.lang.Object
	{
	    protected internal String name;
	    protected internal ast.Node symbolDecl;
	    protected internal Symbol type;
	    /// <summary>
	    /// Holds the textual type name from the declaration until resolveType supplies the Symbol.
	    /// </summary>
	    protected internal String unresolvedType;
	    public int mark;

	    public abstract String getKind();

	    //get the type of symbol
	    public virtual String getType()
		{
			// Unresolved symbols report the declared type text, and resolved ones report the name
			// of the type symbol they point to.
			if (type == null)
				return unresolvedType;
			else
				return type.getName();
	    }

	    //get the name of symbol
	    public String getName()
		{
	    	return name;
	    }

	    /// <summary>
	    /// The key under which SymbolTable stores the symbol and against which duplicates and
	    /// symbolEquals compare; subclasses may override it.
	    /// </summary>
	    public virtual String getKey()
		{
			return name;
	    }

	    /// <summary>
	    /// Used when only the type's name is known; type stays null, so isResolved is false until
	    /// resolveType runs.
	    /// </summary>
	    public Symbol(String str1, String str2, ast.Node n)
		{
			type = null;
			unresolvedType = null;
			mark = 0;
			name = str1;
			symbolDecl = n;
			unresolvedType = str2;
	    }

	    /// <summary>
	    /// Used when the type symbol is already known, so unresolvedType is left null and getType
	    /// relies on type.
	    /// </summary>
	    public Symbol(String str,Symbol s,ast.Node n)
		{
			type = null;
			unresolvedType = null;
			mark = 0;
			name = str;
			symbolDecl = n;
			type = s;
	    }

	    public int getLineNumber()
		{
			if (symbolDecl == null)
				return 0;
			else
				return symbolDecl.getLineNumber();
	    }

	    public int getColumnNumber()
		{
			if (symbolDecl == null)
				return 0;
			else
				return symbolDecl.getColumnNumber();
	    }

	    public virtual bool isResolved() {
			return type != null;
	    }

	    public virtual void resolveType(Symbol s)
		{
			type = s;
	    }

	    /// <summary>
	    /// The argument must not be null: it is not the same object, so s.getKey() would be called
	    /// on null.
	    /// </summary>
	    public virtual bool symbolEquals(Symbol s)
		{
			if (s == this)
				return true;
			return getKey().Equals(s.getKey());
	    }
	}

	/// <summary>
	/// One scope in a chain of scopes linked through parent; lookups walk outward, while
	/// declaration checks stop at the first hiding scope.
	/// </summary>
	public class SymbolTable : java.lang.Object {

	    /// <summary>
	    /// Keyed by Symbol.getKey(); putting a second symbol with the same key replaces the first.
	    /// </summary>
	    private java.util.Hashtable /* String, Symbol */ storage;
	    private SymbolTable parent;
	    private Symbol parentEntry; 

	    /// <summary>
	    /// When true, canBeDeclared checks only this scope, so names here may shadow outer ones;
	    /// when false, the check continues into the parent.
	    /// </summary>
	    private bool hidingScope; 
	    
	    public virtual void setParentEntry(Symbol s) {
		parentEntry = s;
	    }
	    
	    // May return null, if not found.
	    // recursive if not found AND has parent
	    public virtual Symbol get(String str) {

		// The innermost scope wins: a name found here hides any entry of the same key further out.
		Symbol s = getStrict(str) ;
		if (s!=null){
		    return s;
		}
		if (parent == null)
		    return null;
		return parent.get(str);
	    }
	    
	    /// <summary>
	    /// Scans only this table, not its parents, and returns the first method with this name
	    /// whose matchParams accepts the argument type names; Hashtable order is unspecified, so if
	    /// several overloads match, the one returned depends on that order.
	    /// </summary>
	    public virtual MethodSymbol getMethod(String str, String[] strarr) {
		Symbol[] s = toArray();
		for (int i=0;i<s.Length;i++) {
		    if (s[i].getName().Equals(str) && s[i] is MethodSymbol) {
			MethodSymbol ms = (MethodSymbol)s[i];
			if (ms.matchParams(strarr,this))
			    return ms;
		    }
		}
		return null;
	    }
	    
	    public virtual Symbol[] toArray() {
		java.util.Collection c = storage.values();
		// The empty typed array makes the result a Symbol[]; the array is a snapshot of the
		// current values.
		return (Symbol[])c.toArray((Symbol[])new Symbol[0]);
	    }
	    
	    public virtual SymbolTable getParent() {
		return parent;
	    }
	    

	    // returns null, if not found
	    public virtual Symbol getStrict(String str) {
		return (Symbol)storage.get(str);
	    }

	    /// <summary>
	    /// Trace: a method scope (hiding) holds parameter x, and a block scope (non-hiding) inside
	    /// it checks x; the block has none, so the parent is asked, and being hiding it finds x and
	    /// returns false. A local may therefore not reuse a parameter name, but the walk never
	    /// reaches the class scope, so it may reuse a field name.
	    /// </summary>
	    public virtual bool canBeDeclared(String str) {
		
		if(hidingScope)
		    return (getStrict(str)==null);
		Symbol resol = getStrict(str);
		if(resol!=null)
		    return false;
		if (parent == null)
		    return true;
		return parent.canBeDeclared(str);
	    }
	    
	    /// <summary>
	    /// The root scope: it has no parent and is hiding, so a declaration check looks only at its
	    /// own entries.
	    /// </summary>
	    public SymbolTable() {
		// intialize inner storage
		storage = new java.util.Hashtable();
		parent = null;
		parentEntry = null;
		hidingScope = true;
	    }
	    
	    /// <summary>
	    /// b chooses whether the new scope hides, which limits declaration checks to itself.
	    /// </summary>
	    public SymbolTable(SymbolTable st, bool b) {
		// intialize inner storage
		storage = new java.util.Hashtable();
		// establish parent.
		parent = st;
		hidingScope = b;
		parentEntry = null;
	    }
	    
	    // of course used for building the scopes... 
	    // i.e. entire mini-symboltable.
	    public SymbolTable(SymbolTable st) {
		// intialize inner storage
		storage = new java.util.Hashtable();
		// establish parent.
		parent = st;
		// Non-hiding scopes, used for blocks and for loops, pass declaration checks up to the
		// enclosing scope.
		hidingScope = false;
		parentEntry = null;
	    }

	    /// <summary>
	    /// Overwrites any symbol that has the same key without a check, so callers run
	    /// canBeDeclared first.
	    /// </summary>
	    public virtual void put(Symbol s) {
		storage.put(s.getKey(),s);
	    }

	    /// <summary>
	    /// No constructor sets this; it stays null until setParentEntry is called.
	    /// </summary>
	    public virtual Symbol getParentEntry() {
		return parentEntry;
	    }
	    
	}


	/// <summary>
	/// Walks the AST once, building nested symbol tables and attaching symbols to nodes; sTable is
	/// the current scope, replaced on entry to a class, method, block or for loop and restored with
	/// getParent on exit, so each push must be matched by a pop.
	/// </summary>
	public class SymbolTableConstructor : Visitor {
	    
	    private SymbolTable sTable;
	    private ClassSymbol curClass;
	    /// <summary>
	    /// Collects the parameters of the method currently being visited; visitMethod resets it
	    /// before each method.
	    /// </summary>
	    private java.util.Vector curParams = new java.util.Vector();
	    
	    /// <summary>
	    /// Seeds the global table with built-in types and the Object and String classes before any
	    /// user code is visited, so their method numbers are requested first.
	    /// </summary>
	    public SymbolTableConstructor(java.io.PrintWriter pw) : base(pw) {
		sTable = new SymbolTable();
		curClass = null;
	
		// The type named "null" is matched against any class type in TypeSymbol.symbolEquals.
		sTable.put(new TypeSymbol("unknown"));
		sTable.put(new TypeSymbol("void"));
		sTable.put(new TypeSymbol("int"));
		sTable.put(new TypeSymbol("boolean"));
		
		sTable.put(new TypeSymbol("null"));

		// sTable becomes parent of classSscope
		SymbolTable classScope = new SymbolTable(sTable, true);
		
		//Object initializer
		MethodSymbol objInit = new MethodSymbol("Object", "void",new Symbol[0], Modifier.iu, null, null, true);
		// Each method symbol is built before its class symbol exists, so its owner is set only
		// after the ClassSymbol is created.
		objInit.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(objInit));
		
		classScope.put(objInit);
		
		//Object.toString()
		MethodSymbol objToString = new MethodSymbol("toString", "String", new Symbol[0], Modifier.iu, null, null, false);
		objToString.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(objToString));
		
		classScope.put(objToString);
		
		// Object is given no superclass.
		ClassSymbol objClass = new ClassSymbol("Object", (ClassSymbol)null, classScope);
		objInit.setOwner(objClass);
		objToString.setOwner(objClass);
		
		sTable.put(objClass);
		
		//Begin String class
			SymbolTable strClassScope = new SymbolTable(sTable, true);
			
			//String()
				MethodSymbol strInit = new MethodSymbol("String", "void",new Symbol[0], Modifier.iu, null, null, true);
				strInit.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(strInit));
				strClassScope.put(strInit);
				
			//String(str)
				MethodSymbol strInitStr = new MethodSymbol("String", "void", new Symbol[] { new ParamSymbol("str", "String", null) }, Modifier.iu, null, null, true);
				strInitStr.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(strInitStr));
				strClassScope.put(strInitStr);
				
			//String.toString()
				MethodSymbol strToString = new MethodSymbol("toString", "String", new Symbol[0], Modifier.iu, null, null, false);
				strToString.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(strToString));
				strClassScope.put(strToString);
				
			//String.length()
				MethodSymbol strLength = new MethodSymbol("length", "int", new Symbol[0], Modifier.iu, null, null, false);
				strLength.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(strLength));
				strClassScope.put(strLength);
				
			//String.charAt()
				MethodSymbol strCharAt = new MethodSymbol("charAt", "String", new Symbol[] { new ParamSymbol("index", "int", null) }, Modifier.iu, null, null, false);
				strCharAt.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(strCharAt));
				strClassScope.put(strCharAt);
				
			//String.StringStorage
				StringFieldSymbol strVal = new StringFieldSymbol();
				// The StringStorage symbol already took its field number in its constructor, and
				// no owner is set for it here.
				strClassScope.put(strVal);

			//String class symbol				
				ClassSymbol strClass = new ClassSymbol("String", objClass, strClassScope);
				strInit.setOwner(strClass);
				strInitStr.setOwner(strClass);
				strToString.setOwner(strClass);
				strLength.setOwner(strClass);
				strCharAt.setOwner(strClass);
				
				sTable.put(strClass);
		//End String class
	    }

	    public virtual SymbolTable getSymbolTable() {
		return sTable;
	    }
	    
	    /// <summary>
	    /// Checks and declares in one step: on a clash it reports the error and returns false
	    /// without storing the symbol, so the caller does not attach it to the node.
	    /// </summary>
	    private bool canBeDeclared(Symbol s, ast.Node n) {
		if (!sTable.canBeDeclared(s.getKey())) {
		    error(s.getKind() + " has already been declared: ", n);
		    return false;
		}
		sTable.put(s);
		return true;
	    }
	    
	    /// <summary>
	    /// Pushes a hiding scope, visits the parameters so visit(ArgNode) fills both that scope and
	    /// curParams, builds the symbol over that scope, visits the body inside it, pops, and only
	    /// then checks for a duplicate in the class scope.
	    /// </summary>
	    private void visitMethod(ast.MethodNode m, String kind, bool isCons) {
		
		int isConstructor = isCons ? 1 : 0;
		sTable = new SymbolTable(sTable, true);
		curParams = new java.util.Vector();
		m.visitParams(this);
		
		MethodSymbol s = new MethodSymbol(m.getName(), m.getType(), 
						  (Symbol[])curParams.toArray((Symbol[])new Symbol[0]), m.getAccess(), 
						  m, sTable, isConstructor!=0);

		// Declarations in the body land in scopes below the parameter scope, so they are checked
		// against the parameter names.
		m.visitBody(this);
		sTable = sTable.getParent();

		// Runs after the pop, against the class scope, which is hiding, so only this class's own
		// members count; a rejected method's scope is built but then dropped with the symbol.
		if (!sTable.canBeDeclared(s.getKey())) {
		    error("Duplicate " + kind + " definition: ", m);
		} else { 
		    s.setOwner(curClass);
		    // Only accepted methods request a method number.
		    s.setMethodNumber(NumberGenerator.getInstance().getMethodNumber(s));
		    sTable.put(s);
		    m.setSymbol(s);
		}	
	    }
	    
	    /// <summary>
	    /// The name is checked in the current scope, and then a hiding class scope is pushed;
	    /// curClass is set while the slots are visited so fields and methods get this class as
	    /// owner, then reset to null.
	    /// </summary>
	    public override Object visit(ast.ClassNode cn) {
		
		if (!sTable.canBeDeclared(cn.getName())) { 
		    error("Duplicate class definition: ", cn);
		} else {
		    sTable = new SymbolTable(sTable, true);
		    // The superclass is passed as it comes from cn.getSuperClass().
		    ClassSymbol cs = new ClassSymbol(cn.getName(), 
						     cn.getSuperClass(), cn, 
						     sTable);
		    curClass = cs;
		    cn.visitSlots(this);
		    curClass = null;
		    sTable = sTable.getParent();
		    // The class is stored in the outer table only after its body is visited and the scope
		    // popped.
		    sTable.put(cs);
		    cn.setSymbol(cs);
		}
		return null;
	    }
	    
	    public override Object visit(ast.ListNode ln) {
		ln.visitChildren(this);
		return null;
	    }
	    
	    /// <summary>
	    /// A block gets a non-hiding scope; its ScopeSymbol is stored in the enclosing table under
	    /// its own key and attached to the node so later passes can reach the inner table.
	    /// </summary>
	    public override Object visit(ast.CompoundNode cn) {
		sTable = new SymbolTable(sTable);
		ScopeSymbol scs = ScopeSymbol.getInstance(sTable, cn);
		cn.visitChildren(this);
		sTable = sTable.getParent();
		
		sTable.put(scs);
		cn.setSymbol(scs);
		
		return null;
	    }
	    
	    public override Object visit(ast.DeclNode dn) {
		VariableSymbol vs = new VariableSymbol(dn.getName(), 
						       dn.getType(), dn);
		if (canBeDeclared(vs, dn)) {
		    dn.setSymbol(vs);
		}
		return null;
	    }
	    
	    /// <summary>
	    /// The owner is whatever class is being visited; curClass is null outside visit(ClassNode).
	    /// </summary>
	    public override Object visit(ast.FieldNode fn) {
		FieldSymbol fs = new FieldSymbol(fn.getName(), fn.getType(), 
						 fn.getAccess(), fn);
		if (canBeDeclared(fs, fn)) {
		    fs.setOwner(curClass);
		    fs.setFieldNumber(NumberGenerator.getInstance().getFieldNumber(fs));
		    fn.setSymbol(fs);
		}
		return null;
	    }
	    
	    public override Object visit(ast.MethodNode mn) {
		visitMethod(mn, "method", false);
		return null;
	    }
	    
	    public override Object visit(ast.ConstructorNode cn) {
		visitMethod(cn, "constructor", true);
		return null;
	    }
	    
	    /// <summary>
	    /// A duplicate parameter is reported and left out of curParams, so f(int a, int a) yields a
	    /// method whose parameter list holds only the first a.
	    /// </summary>
	    public override Object visit(ast.ArgNode an) {
		ParamSymbol ps = new ParamSymbol(an.getName(), an.getType(), an);
		
		if (!sTable.canBeDeclared(ps.getKey())) { 
		    error("Duplicate parameter: ", an);
		} else {
		    sTable.put(ps);
		    curParams.add(ps);
		    an.setSymbol(ps);
		}
		return null;
	    }

	    /// <summary>
	    /// One scope covers both the init expression and the loop statement, so a name declared in
	    /// the init part is visible in the body.
	    /// </summary>
	    public override Object visit(ast.ForNode fn) {
		
		sTable = new SymbolTable(sTable);
		ScopeSymbol fscope = ScopeSymbol.getInstance(sTable, fn);
		
		fn.visitInitExpr(this);
		fn.visitLoopStmt(this);

		sTable = sTable.getParent();
		sTable.put(fscope);
		fn.setSymbol(fscope);

		return null;
	    }
	    
	    /// <summary>
	    /// Only the then part is walked here, so declarations are collected from it alone.
	    /// </summary>
	    public override Object visit(ast.IfNode i) {
		
		i.visitThen(this);

		return null;
	    }
	    /// <summary>
	    /// These nodes return at once without visiting children.
	    /// </summary>
	    public override Object visit(ast.StringNode sn) { return null; }
	    public override Object visit(ast.OrNode on) { return null; }
	    public override Object visit(ast.PrintNode pn) { return null; }
	    public override Object visit(ast.VarNode vn) { return null; }
	    public override Object visit(ast.AssNode an) { return null; }
	    public override Object visit(ast.FieldAccessNode fan) { return null; }
	    public override Object visit(ast.ConcatNode cn) { return null; }
	    public override Object visit(ast.DivNode dn) { return null; }
	    public override Object visit(ast.AddNode an) { return null; }
	    public override Object visit(ast.SuperCallNode scn) { return null; }
	    public override Object visit(ast.ExitNode en) { return null; }
	    public override Object visit(ast.NullNode nn) { return null; }
	    public override Object visit(ast.SubNode sn) { return null; }
	    public override Object visit(ast.MethodInvocNode min) { return null; }
	    public override Object visit(ast.AndNode an) { return null; }
	    public override Object visit(ast.NumberNode nn) { return null; }
	    public override Object visit(ast.EqNode en) { return null; }
	    public override Object visit(ast.ReturnNode rn) { return null; }
	    public override Object visit(ast.MultNode mn) { return null; }
	    public override Object visit(ast.BooleanNode bn) { return null; }
	    public override Object visit(ast.NotEqNode nen) { return null; }
	    public override Object visit(ast.NegNode nn) { return null; }
	    public override Object visit(ast.NotNode nn) { return null; }
	    public override Object visit(ast.NewNode nn) { return null; }
	}

    
	/// <summary>
	/// A built-in type symbol; it reports itself as resolved even though its type field stays null.
	/// </summary>
	public class TypeSymbol : Symbol {

	    /// <summary>
	    /// Because type stays null, getType returns this "void" text for every built-in type.
	    /// </summary>
	    public TypeSymbol(String str) : base(str, "void", null) { }
	    
	    public override bool isResolved() {return true;}
	    
	    // This probably needs overriding to allows null to have 
	    // any classtype :) 
	    public override bool symbolEquals(Symbol s) {
			// The "null" type matches any ClassSymbol and nothing else: null against String gives
			// true, null against int gives false.
			if(name.Equals("null")) {
				if(s is ClassSymbol)
				return true;
				
				return false;
			}

		if (!(s is TypeSymbol))
		    return false;
		
		// Other built-in types match only a TypeSymbol with the same name.
		return name.Equals(((TypeSymbol)s).name);
	    }
	    
	    public override String getKind() {
		return "built in type";
	    }
	}
	
	
	public class VariableSymbol : VarSymbol {
	    
	    public VariableSymbol(String str1, String str2, ast.Node n) : base(str1, str2, n) {
	    }
	    
	    /// <summary>
	    /// This kind text starts the "has already been declared" error from
	    /// SymbolTableConstructor.canBeDeclared.
	    /// </summary>
	    public override String getKind() {
		return "variable";
	    }
	}
	
	
	/// <summary>
	/// A symbol that gets a slot in the local variable stack; -1 means no slot has been assigned
	/// yet.
	/// </summary>
	public abstract class VarSymbol : Symbol {
	    private int localVar;
	    
	    // set position on the local variable stack.
	    public virtual void setLocalVar(int i) {
		 localVar = i;
	    }
	    
	    // get position on the local variable stack.
	    public virtual int getLocalVar() {
		return localVar;
	    }


	    public VarSymbol(String str1, String str2, ast.Node n) : base(str1, str2, n) {
		localVar = -1;
	    }
	}
	
	/**
	* The Visitor class provides the infrastructure for all the 
	* classes which will visit parts of the program, such as type 
	* checking, semantic analysis, and code generation.
	*
	*/
	public abstract class Visitor : java.lang.Object {

	    protected internal PrintWriter err;
	    protected internal int errorCount;
	    
	    public virtual int getErrorCount() {
		return errorCount;
	    }
	    
	    // the err is used to print error mesages
	    public Visitor(java.io.PrintWriter pw) {
		err = pw;
		errorCount = 0;
	    }
	    
	    protected internal virtual void error(String str, ast.Node n) {
		err.println("  " + str + "'" + n + 
			    "' on line " + n.getLineNumber() + 
			    ", column " + n.getColumnNumber());
		errorCount++;
	    }

	    /// <summary>
	    /// One visit per node kind; each concrete visitor must implement all of them.
	    /// </summary>
	    public abstract Object visit(ast.AddNode an);
	    public abstract Object visit(ast.AndNode an);
	    public abstract Object visit(ast.ArgNode an);
	    public abstract Object visit(ast.AssNode an);
	    public abstract Object visit(ast.BooleanNode bn);
	    public abstract Object visit(ast.ClassNode cn);
	    public abstract Object visit(ast.CompoundNode cn);
	    public abstract Object visit(ast.ConcatNode cn);
	    public abstract Object visit(ast.MethodNode mn);
	    public abstract Object visit(ast.ConstructorNode cn);
	    public abstract Object visit(ast.DeclNode dn);
	    public abstract Object visit(ast.DivNode dn);
	    public abstract Object visit(ast.EqNode en);
	    public abstract Object visit(ast.ExitNode en);
	    public abstract Object visit(ast.FieldAccessNode fan);
	    public abstract Object visit(ast.FieldNode fn);
	    public abstract Object visit(ast.ForNode fn);
	    public abstract Object visit(ast.IfNode i);
	    public abstract Object visit(ast.ListNode ln);
	    public abstract Object visit(ast.MethodInvocNode min);
	    public abstract Object visit(ast.MultNode mn);
	    public abstract Object visit(ast.NegNode nn);
	    public abstract Object visit(ast.NewNode nn);
	    public abstract Object visit(ast.NotEqNode nen);
	    public abstract Object visit(ast.NotNode nn);
	    public abstract Object visit(ast.NullNode nn);
	    public abstract Object visit(ast.NumberNode nn);
	    public abstract Object visit(ast.OrNode on);
	    public abstract Object visit(ast.PrintNode pn);
	    public abstract Object visit(ast.ReturnNode rn);
	    public abstract Object visit(ast.StringNode sn);
	    public abstract Object visit(ast.SubNode sn);
	    public abstract Object visit(ast.SuperCallNode scn);
	    public abstract Object visit(ast.VarNode vn);
	}
}

namespace jasmin.jas {
    ///<summary>Represents ASCII strings in the constant pool, both as
    ///UTF strings and as Classes (to be referenced by ClassCP's).</summary>
    public class AsciiCP : CP, RuntimeConstants {
	///<summary>a new ASCII CP</summary>
	public AsciiCP(String str) : base() {
	    
	    // Interning makes equal strings share one instance.
	    uniq = String.Intern(str);
	}
	
	/// <summary>
	/// Nothing to resolve, because this entry refers to no other constant-pool entries.
	/// </summary>
	internal override void resolve(ClassEnv env) {
	}
	
	public override String toString() {
	    return "AsciiCP: " + uniq;
	}
	    
	///<summary>write this CP entry's serialisation information to a
	///.class file stream</summary>
	///@arg outStream the .class file's stream
	internal override void write(ClassEnv env, DataOutputStream outStream) {
	    // Tag 1 marks a UTF-8 constant in the class file format; writeUTF then writes a two-byte
	    // length followed by the modified UTF-8 bytes.
	    outStream.writeByte(1);
	    outStream.writeUTF(uniq);
	}
    }

    /// <summary>
    /// A one-byte instruction operand.
    /// </summary>
    internal sealed class ByteOperand : InsnOperand {
	internal int val;
	///<summary>Constructs an ByteOperand.</summary>
	internal ByteOperand(int val) {
	    this.val = val;
	}
	    
	///<summary>Returns the size of instruction in bytes</summary>
	internal override int size(ClassEnv env, CodeAttr code) {
	    return 1;
	}
	    
	internal override void resolve(ClassEnv env) {
	}
	    
	///<summary>Writes the InsnOperand to a class file stream.</summary>
	internal override void write(ClassEnv env, CodeAttr code, DataOutputStream outStream) {
	    // Only the low 8 bits reach the stream: 200 becomes sbyte -56 and is written as 0xC8, and
	    // 300 is written as 44.
	    outStream.writeByte(((sbyte)(val)));
	}    
    }


}
