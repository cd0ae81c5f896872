/*
 * Walks the syntax tree and appends JVM assembler text to a buffer, running objects and calls
 * inside one JVM method: local 1 holds an int array used as the heap, local 3 a String array used
 * as a string pool with local 4 its next free index, local 5 is a scratch register and local 0 the
 * current receiver. Each method, constructor and field initialiser becomes a label. A call saves
 * live locals and pushes a return number, the receiver and the arguments onto a runtime stack kept
 * by CodeGenerator, then jumps to a shared jumpTable. A return pushes its value there and jumps to
 * returnTable. The flags inExpr and assignLHS carry context down the recursion, while curTable and
 * curClass follow the scope being visited.
 */
using System;
using java.lang;
using java.util;
using java.io;
using ast;

namespace compiler
{
    public class CodeGenVisitor : Visitor {
        /// <summary>
        /// Collects every emitted line; getOutput returns the whole text.
        /// </summary>
        private StringBuffer _out;
        /// <summary>
        /// sTable is the root table, used here to look up the Object class. curTable is switched to
        /// a class, method or block scope on entry and set back to its parent on exit, so every
        /// entry and exit must stay paired.
        /// </summary>
        private SymbolTable sTable, curTable;
        private CodeGenerator codeGen;
        /// <summary>
        /// Class whose slots are being visited; VarNode uses it to find the offset of a field named
        /// without a target. It is null outside a class.
        /// </summary>
        private ClassSymbol curClass = null;
        /// <summary>
        /// True while visiting an expression whose value is used. Method calls and new expressions
        /// leave their result on the JVM stack only when it is set.
        /// </summary>
        private bool inExpr = false;
        /// <summary>
        /// True while visiting an assignment target. A local VarNode then returns its slot number
        /// as a string instead of loading it, and loadField leaves the field's heap address instead
        /// of its value.
        /// </summary>
        private bool assignLHS = false;
        /// <summary>
        /// Base for parameter slots, computed in visitMethod before the arguments are visited;
        /// ArgNode stores each parameter at this value minus a freshly allocated local number.
        /// </summary>
        private int paramMagicNumber = -1;

        /// <summary>
        /// Starts with curTable at the root table; the PrintWriter goes to the base Visitor.
        /// </summary>
        public CodeGenVisitor(SymbolTable st, PrintWriter pw, CodeGenerator cg) : base(pw) {
            _out = new StringBuffer();
            sTable = st;
            curTable = st;
            codeGen = cg;
        }

        public virtual string getOutput() { 
            return (_out.toString()); 
        }

        private void writeStmt(string s) {
            _out.append(s);
            _out.append("\n");
        }

        /// <summary>
        /// Expects the object's heap address on the JVM stack. Fields start two slots after that
        /// address, so a field with offset 3 lives at address + 5. With assignLHS set, the computed
        /// address is left for the caller to store through; otherwise it is replaced by the heap
        /// value. A negative offset reports an error and emits nothing, leaving the object address
        /// on the stack.
        /// </summary>
        private void loadField(FieldSymbol fs, ClassSymbol cs, Node n) {
            int offset = cs.getFieldOffset(fs.getFieldNumber());
            
            if(offset < 0) {
                error("Field not found: " + fs.getFieldNumber() + " '" + fs.getName() + "'.", n);
                return;
            }

            writeStmt("ldc " + (offset + 2)); // put offset on the stack
            writeStmt("iadd"); // address holding memory address of field

            if(!assignLHS){
                writeStmt("aload 1"); // pushes the heap address on
                writeStmt("swap"); // stack order: that_heap_addr, thisaddr
                writeStmt("iaload"); // gets the value of the field and puts on stack
            }
        }

        /// <summary>
        /// Shared by methods and constructors. Emits the method label, pops the values that
        /// pushPreMethodCall left on the runtime stack into parameter slots and slot 0, compiles
        /// the body in the method's scope and ends with a fallthrough path.
        /// </summary>
        private void visitMethod(MethodNode node) {
            MethodSymbol m_sym = node.getSymbol();

            // Local numbering restarts for every method, so paramMagicNumber is derived from the
            // reset total.
            NumberGenerator.getInstance().resetLocals();
            writeStmt("\n;" + m_sym.getKey() + "-----------------------------");
            writeStmt(NumberGenerator.getInstance().makeMethodLabel(m_sym.getMethodNumber()) + ":");

            // With two parameters and a total of 12 after the reset, this is 2 + 24 - 1 = 25.
            paramMagicNumber = m_sym.getParamTypeArray().Length + 2*(NumberGenerator.getInstance().getTotalLocals()) - 1;

            ast.Node[] args = node.@params == null ? new ast.Node[0] : node.@params.toArray();
            // The caller pushed arguments first to last, so the last one is on top of the runtime
            // stack; visiting in reverse lets each ArgNode pop its own value.
            for (int i = args.Length - 1; i >= 0; i--) args[i].accept(this);

            CodeGenerator.popToStack(_out); // retaddr
            writeStmt("istore 0"); // slot(0) = retaddr

            curTable = m_sym.getSymbolTable();
            node.visitBody(this);
            curTable = curTable.getParent();

            // Reaching the end of the body means no return statement ran. A void method returns 0,
            // just like an empty return, while any other method jumps to errorMsg with a message
            // naming it.
            if(m_sym.getType().Equals("void")) {
                CodeGenerator.pushConst(0, _out); // set const(0), don't care about result
                writeStmt("goto returnTable");
            } else {
                writeStmt("ldc \"Method '" + m_sym.getKey() + "' never returns\"");
                writeStmt("goto errorMsg");
            }

            writeStmt(";end of " + m_sym.getKey() + "-----------------------------");
        }

        /// <summary>
        /// Emits the caller side of a call up to the jump. It saves live locals, then pushes the
        /// return number, the receiver held in local target, and each argument first to last onto
        /// the runtime stack. The caller must use the returned number to emit the matching return
        /// label after its jump.
        /// </summary>
        private int pushPreMethodCall(InvocNode node, int target) {
            saveVariables();
            int retaddr = NumberGenerator.getInstance().getRetAddress();

            CodeGenerator.pushConst(retaddr, _out); // ret addr
            CodeGenerator.pushVar(target, _out); // this
            ast.Node[] p = node.getParams();

            // Each argument is computed on the JVM stack and then moved onto the runtime stack,
            // where the callee's ArgNodes pop it.
            for(int i = 0; i < p.Length; i++) { // push the params onto runtime stack
                p[i].accept(this);
                CodeGenerator.pushFromStack(_out); // push onto runtime stack
            }

            return retaddr;
        }

        /// <summary>
        /// Undoes saveVariables in reverse: slots from the top down to 11, then slot 0. With a
        /// total of 13, the save pushes 0, 11, 12 and this pops 12, 11, then 0. Both must see the
        /// same getTotalLocals value, so no local may be allocated between a save and its restore.
        /// </summary>
        private void restoreVariables() {
            writeStmt(";restore variables");
            for(int i = NumberGenerator.getInstance().getTotalLocals() - 1; i >= 11; i--) {
                CodeGenerator.popToStack(_out);
                writeStmt("istore " + i);
            }

            CodeGenerator.popToStack(_out);
            writeStmt("istore 0");
        }

        /// <summary>
        /// Slot 0 goes first so it is restored last. Slots 1 to 10 are skipped, so local 5 is
        /// preserved by each visitor that uses it instead.
        /// </summary>
        private void saveVariables() {
            writeStmt(";save variables");
            CodeGenerator.pushVar(0, _out);

            for(int i = 11; i < NumberGenerator.getInstance().getTotalLocals(); i++) {
                CodeGenerator.pushVar(i, _out);
            }
        }

        /// <summary>
        /// Replaces the value on top of the JVM stack with a java.lang.String. Ints go through
        /// StringBuffer.append(int), and booleans branch on zero to the literal false or true. Any
        /// other type calls method number 1 of Object through dynamic dispatch and unwraps its
        /// String* result.
        /// </summary>
        private void unknownToString(string type) {
            if(type.Equals("int")) {
                writeStmt(";converting int to String*");
                writeStmt("new java/lang/StringBuffer");
                writeStmt("dup");
                writeStmt("invokenonvirtual java/lang/StringBuffer/<init>()V");
                writeStmt("swap");
                writeStmt("invokevirtual java/lang/StringBuffer/append(I)Ljava/lang/StringBuffer;");
                writeStmt("invokevirtual java/lang/StringBuffer/toString()Ljava/lang/String;");
            } else if(type.Equals("boolean")) {
                writeStmt(";converting boolean to String*");
                string labelFalse = NumberGenerator.getInstance().getLabel();
                string labelExit = NumberGenerator.getInstance().getLabel();

                writeStmt("ifeq " + labelFalse);
                writeStmt("ldc \"true\"");
                writeStmt("goto " + labelExit);

                writeStmt(labelFalse + ":");
                writeStmt("ldc \"false\"");

                writeStmt(labelExit + ":");
            } else { // just casting Object* to String*
                writeStmt(";converting Object* to String*");
                saveVariables();
                int retaddr = NumberGenerator.getInstance().getRetAddress();
                CodeGenerator.pushConst(retaddr, _out); // ret addr
                // One copy of the object goes to the runtime stack as the receiver; the other
                // stays for the method-table lookup.
                writeStmt("dup"); // <-this that_obj
                CodeGenerator.pushFromStack(_out); // push onto runtime stack

                // stack order is: that_obj that_obj.. this_addr, vtable i want
                writeStmt("aload 1");
                writeStmt("swap"); // swap
                writeStmt("iaload"); // this_addr gets put on stack

                writeStmt("aload 1");
                writeStmt("swap"); // swap
                writeStmt("iaload"); // this_addr gets put on stack

                int offset = ((ClassSymbol)sTable.get("Object")).getMethodOffset(1);
                writeStmt("ldc " + (offset + 2));
                writeStmt("iadd");
                writeStmt("aload 1");
                writeStmt("swap"); // swap
                writeStmt("iaload"); // this_addr gets put on stack

                writeStmt("goto jumpTable");
                writeStmt(NumberGenerator.getInstance().makeRetAdd(retaddr) + ":");

                // The return value sits above the saved locals on the runtime stack, so it must
                // come off before restoreVariables.
                CodeGenerator.popToStack(_out); // stack order: <-this returnValue
                restoreVariables();

                // get the java.lang.string back
                getjavaString();
            }
        }

        /// <summary>
        /// Takes a String* heap address and yields the java.lang.String it wraps: the slot two past
        /// the address holds an index into the string pool in local 3.
        /// </summary>
        private void getjavaString() {
            writeStmt(";converting String* to Ljava.lang.String");
            writeStmt("iconst_2");
            writeStmt("iadd");
            writeStmt("aload 1");
            writeStmt("swap");
            writeStmt("iaload");
            writeStmt("aload 3");
            writeStmt("swap");
            writeStmt("aaload");
        }
        
        /// <summary>
        /// Stores the java.lang.String on top of the JVM stack at the pool index in local 4, leaves
        /// that index on the stack and advances local 4. With local 4 at 7, the string goes to
        /// pool[7], 7 is pushed and local 4 becomes 8.
        /// </summary>
        private void addToStringPool() {
            writeStmt(";addToStringPool()");
            writeStmt("aload 3");
            writeStmt("swap"); // <-this <-stringPool
            writeStmt("iload 4");
            writeStmt("swap"); // <-this <-stringPool <-stringPoolIndx
            writeStmt("aastore");
            writeStmt("iload 4"); // put the stringPoolIndx back on the stack for others to use
            writeStmt("iinc 4 1");
        }

        /// <summary>
        /// Keeps the left operand in local 5 while the right is computed; the iload/swap pair
        /// restores left-then-right order so isub and idiv compute left minus or divided by right.
        /// Local 5's old value is saved on the runtime stack first and restored at the end, so
        /// nested operators can reuse it: in a - (b - c), the inner node saves a, uses 5 for b,
        /// then puts a back.
        /// </summary>
        private void visitBinaryNode(BinaryNode bn, string op) {
            writeStmt(";" + bn.ToString());

            CodeGenerator.pushVar(5, _out);
            bn.visitLeft(this);
            writeStmt("istore 5"); // store left in temp
            bn.visitRight(this);

            writeStmt("iload 5");
            writeStmt("swap");
            writeStmt(op);

            CodeGenerator.popToVar(5, _out);
        }

        public override object visit(ListNode node) {
            node.visitChildren(this);
            return null;
        }

        private void storeOnHeap(int val) {
            writeStmt("aload 1");
            writeStmt("iload 2");
            writeStmt("ldc " + val);
            writeStmt("iastore");
            writeStmt("iinc 2 1");
        }

        public override object visit(FieldNode node) {
            FieldSymbol fs = node.getSymbol();

            writeStmt("\n;" + node.ToString());
            // Each field initialiser is emitted as a subroutine under its own label and returns
            // its value through returnTable like a method.
            writeStmt("fieldInit" + fs.getFieldNumber() + ":");
            inExpr = true;
            // newObject holds the object being made in local 5; it is "this" while the value is made.
            CodeGenerator.pushVar(0, _out);
            writeStmt("iload 5");
            writeStmt("istore 0");
            node.visitValue(this);
            CodeGenerator.popToVar(0, _out);
            inExpr = false;

            // Slot 0 is already restored; the value left on the JVM stack is handed to returnTable
            // through the runtime stack.
            CodeGenerator.pushFromStack(_out); // push value to stack
            writeStmt("goto returnTable");
            return(null);
        }

        /// <summary>
        /// A new local is allocated only after the initial value is computed, and the symbol
        /// records it so later VarNodes load and store the same slot.
        /// </summary>
        public override object visit(DeclNode node) {
            inExpr = true;
            VariableSymbol vs = node.getSymbol();
            writeStmt(";" + node.ToString() + "----------------------------");

            node.visitValue(this);
            int local = NumberGenerator.getInstance().getLocal();
            writeStmt("istore " + local);
            vs.setLocalVar(local);

            inExpr = false;
            return(null);

        }

        /// <summary>
        /// For a local target, the target returns its slot number and the value is stored with
        /// istore. For a field target, the field's heap address is kept in local 5 while the value
        /// is computed, then written as heap[address] = value. Local 5 is saved and restored around
        /// the whole assignment.
        /// </summary>
        public override object visit(AssNode node) {
            bool prevExpr = inExpr;

            inExpr = true;

            writeStmt(";" + node.ToString() + "-----------------------------------");
            CodeGenerator.pushVar(5, _out);
            assignLHS = true;
            object lhs = node.visitTarget(this);
            assignLHS = false;

            if(lhs == null) { // if not a VarNode
                writeStmt("istore 5");
                node.visitValue(this);

                // Reorders the stack from value to heap, address, value, as iastore needs.
                writeStmt("aload 1"); 
                writeStmt("swap"); // stack order: that_heap_addr <-- this_addr
                writeStmt("iload 5"); 
                writeStmt("swap"); // stack order: that_heap_addr, this_value
                writeStmt("iastore");
            } else {
                node.visitValue(this);
                writeStmt("istore " + (string)lhs); // store to var
            }
            
            CodeGenerator.popToVar(5, _out);
            inExpr = prevExpr;

            return(null);
        }
 
        public override object visit(CompoundNode node) {
            curTable = node.getSymbol().getSymbolTable();
            node.visitChildren(this);
            curTable = curTable.getParent();
            return(null);
        }

        /// <summary>
        /// Evaluates the target with assignLHS cleared so it loads the object address even inside
        /// an assignment target. The saved flag is then put back so loadField decides whether to
        /// leave the field address or its value. In a.b = 3, a is loaded as a value and b yields
        /// its address.
        /// </summary>
        public override object visit(FieldAccessNode node) {           
            bool preLHS = assignLHS; // store, will be changed in visitTarget
            assignLHS = false;
            node.visitTarget(this);
            assignLHS = preLHS; // return for the load field function

            FieldSymbol fs = node.getSymbol();
            ClassSymbol cs = node.getTargetSymbol();

            loadField(fs, cs, node);

            return (null);
        }

        /// <summary>
        /// Three cases: this loads slot 0; a bare field name loads slot 0 and reads the field in
        /// curClass; otherwise the variable's slot is loaded, or returned as a string when it is an
        /// assignment target.
        /// </summary>
        public override object visit(VarNode node) {
            if(node.isThis()) {
                writeStmt("iload 0");
                return(null);
            } else if(node.isField()) {
                writeStmt("iload 0");

                FieldSymbol fs = node.getFieldSymbol();
                loadField(fs, curClass, node);
                return(null);
            }

            if(assignLHS) { 
                return(node.getSymbol().getLocalVar() + "");
            } else {
                writeStmt("iload " + node.getSymbol().getLocalVar());
            }

            return(null);
        }

        /// <summary>
        /// curClass and the class scope are set only while the slots are visited and reset
        /// afterwards.
        /// </summary>
        public override object visit(ClassNode node) {
            curTable = node.getSymbol().getSymbolTable();
            curClass = node.getSymbol();
            node.visitSlots(this);

            curClass = null;
            curTable = curTable.getParent();
            return(null);
        }

        public override object visit(MethodNode node) {
            visitMethod(node);
            return(null);
        }

        public override object visit(ConstructorNode node) {
            visitMethod(node);
            return(null);
        }

        /// <summary>
        /// Pops the next argument from the runtime stack into slot paramMagicNumber minus a new
        /// local number, and records that slot on the parameter symbol so VarNode loads it. With
        /// paramMagicNumber 25 and local number 12, the parameter lives in slot 13.
        /// </summary>
        public override object visit(ArgNode node) {
            int local = NumberGenerator.getInstance().getLocal();
            ParamSymbol ps = node.getSymbol();
            ps.setLocalVar(paramMagicNumber - local);

            CodeGenerator.popToStack(_out);
            writeStmt("istore " + (paramMagicNumber - local));
            
            return(null);
        }

        /// <summary>
        /// Dynamic call: the receiver is kept in local 5 while the arguments are pushed, then its
        /// method table is read to find the target number.
        /// </summary>
        public override object visit(MethodInvocNode node) {
            bool temp = inExpr;
            inExpr = true;
            MethodSymbol method_sym = node.getSymbol();

            writeStmt(";" + node.ToString());

            CodeGenerator.pushVar(5, _out); // so we can temporarily store in 5 for a bit
            node.visitTarget(this); // this on stack
            writeStmt("istore 5"); // store it
            // The target and the arguments are compiled with inExpr set so they leave values; the
            // caller's flag is put back before the result is handled.
            int retaddr = pushPreMethodCall(node, 5); // push everything before we get the method table
            inExpr = temp;

            // now handle the method table grossness
            writeStmt("aload 1");
            // heap[heap[receiver]], plus the method's offset in its owner class plus 2, locates
            // the heap slot holding the number for jumpTable.
            writeStmt("iload 5");
            writeStmt("iaload");
            writeStmt("aload 1");
            writeStmt("swap");
            writeStmt("iaload");

            writeStmt("ldc " + (method_sym.getOwner().getMethodOffset(method_sym.getMethodNumber()) + 2));
            writeStmt("iadd");

            writeStmt("aload 1");
            writeStmt("swap");
            writeStmt("iaload");
            
            writeStmt("goto jumpTable");
            writeStmt(NumberGenerator.getInstance().makeRetAdd(retaddr) + ":");
            // The return value is popped into local 5 before restoreVariables, because it lies
            // above the saved locals.
            CodeGenerator.popToStack(_out); // save return value
            writeStmt("istore 5"); // store it

            restoreVariables();

            // The result stays on the JVM stack only for a non-void call used as a value;
            // otherwise it is dropped.
            if(!method_sym.getType().Equals("void") && inExpr) {
                writeStmt("iload 5"); // push return value back on stack
            }

            // Pops the local 5 value saved before saveVariables; it lies below the saved locals,
            // so this step must follow restoreVariables.
            CodeGenerator.popToVar(5, _out); // fix out temp storage
            return(null);
        }

        /// <summary>
        /// Calls by method number directly, with no table lookup, using the current receiver in
        /// slot 0; the return value is always discarded.
        /// </summary>
        public override object visit(SuperCallNode node) {
            bool temp = inExpr;
            inExpr = true;
            MethodSymbol method_sym = node.getSymbol();
            int retaddr = pushPreMethodCall(node, 0);
            inExpr = temp;
            
            writeStmt("ldc " + method_sym.getMethodNumber());
            writeStmt("goto jumpTable");
            writeStmt(NumberGenerator.getInstance().makeRetAdd(retaddr) + ":");
            CodeGenerator.pop(_out); // ignore return value
            restoreVariables();
            
            return(null);
        }

        /// <summary>
        /// Creates the object, keeps its address in local 5 and calls the constructor with it as
        /// receiver. The constructor's return value is discarded, and the new address is pushed
        /// instead when the expression's value is used.
        /// </summary>
        public override object visit(NewNode node) {
            ClassSymbol cs = node.getClassSymbol();

            writeStmt("\n;" + node.ToString() + "---------------");

            CodeGenerator.pushVar(5, _out);
            CodeGenerator.newObject(cs, _out); // create a new object and stick it on runtime stack
            writeStmt("istore 5"); // store it

            MethodSymbol method_sym = node.getSymbol();
            bool temp = inExpr;
            inExpr = true;
            int retaddr = pushPreMethodCall(node, 5);
            inExpr = temp;

            // do the constructors here
            writeStmt("ldc " + method_sym.getMethodNumber());
            writeStmt("goto jumpTable");
            writeStmt(NumberGenerator.getInstance().makeRetAdd(retaddr) + ":");

            CodeGenerator.pop(_out); // return from the constructor
            restoreVariables();

            if(inExpr) {
                writeStmt("iload 5"); // return value
            }
            CodeGenerator.popToVar(5, _out); // put our temp var back
            writeStmt("; end of " + node.ToString() + "---------------");

            return(null);
        }

        /// <summary>
        /// Only the then-branch is compiled; a zero test jumps past it.
        /// </summary>
        public override object visit(IfNode node) {
            bool prevExpr = inExpr;
            inExpr = true;
            node.visitTest(this);
            inExpr = prevExpr;

            string exitLbl = NumberGenerator.getInstance().getLabel();
            writeStmt("ifeq " + exitLbl);
            node.visitThen(this);
            writeStmt(exitLbl + ":");

            return(null);
        }
        
        /// <summary>
        /// Jumps to the test before the first pass, so the body may run zero times; the test sits
        /// at the bottom and loops back while it is nonzero.
        /// </summary>
        public override object visit(ForNode node) {
            writeStmt("; for statement starts");
            string label_start = NumberGenerator.getInstance().getLabel();
            string label_check = NumberGenerator.getInstance().getLabel();

            writeStmt("; for_init");
            node.visitInitExpr(this);
            writeStmt("goto " + label_check);
            writeStmt(label_start + ":");

            writeStmt("; for_loop");
            node.visitLoopStmt(this);

            writeStmt("; for_inc");
            node.visitIncExpr(this);
            writeStmt(label_check + ":");

            writeStmt("; for_test");
            // inExpr is set for the test and then cleared rather than restored.
            inExpr = true;
            node.visitTestExpr(this);
            inExpr = false;
            writeStmt("ifne " + label_start);

            return(null);
        }

        public override object visit(ReturnNode node) { // calc return value, store on stack, and jump to outer loop
            bool prevExpr = inExpr;
            inExpr = true;
            
            writeStmt(";" + node.ToString());

            // A return with no value pushes 0, like the fallthrough of a void method.
            if(node.noReturnValue()) {
                CodeGenerator.pushConst(0, _out);
            } else {
                node.visitValue(this);
                CodeGenerator.pushFromStack(_out); // push value to global stack
            }

            writeStmt("goto returnTable");
            inExpr = prevExpr;

            return(null);
        }

        /// <summary>
        /// Converts the value to a java.lang.String by its static type, then prints it with
        /// PrintStream.print, which adds no newline.
        /// </summary>
        public override object visit(PrintNode node) {
            bool prev = inExpr;
            inExpr = true;

            writeStmt(";" + node.ToString());
            node.visitValue(this);
            unknownToString(node.getType()); // converts int, boolean to string, leaves object alone
            writeStmt("getstatic java/lang/System/out Ljava/io/PrintStream;");
            writeStmt("swap"); // we have PrintStream* java.lang.string
            writeStmt("invokevirtual java/io/PrintStream/print(Ljava/lang/String;)V");
            inExpr = prev;
            return(null);
        }

        /// <summary>
        /// Ends the whole program with status 0.
        /// </summary>
        public override object visit(ExitNode node) {
            writeStmt(";" + node.ToString());
            writeStmt("iconst_0");
            writeStmt("invokestatic java/lang/System/exit(I)V");
            return(null);
        }

        /// <summary>
        /// Both sides are turned into java.lang.Strings. The left one is kept in the string pool,
        /// with its index in local 5, while the right one is computed, then fetched back. The
        /// StringBuffer appends left then right, and newString wraps the result as a String*, so
        /// "a" ++ 1 gives a1.
        /// </summary>
        public override object visit(ConcatNode node) {
            writeStmt(";" + node.ToString());

            CodeGenerator.pushVar(5, _out); // don't know if it contains important values yet

            writeStmt(";lhs of ++");
            node.visitLeft(this);
            unknownToString(node.getLeftType());
            addToStringPool();
            writeStmt("istore 5"); // store lhs temporarily

            writeStmt(";rhs of ++");
            node.visitRight(this);
            unknownToString(node.getRightType());

            writeStmt("aload 3");
            writeStmt("iload 5");
            writeStmt("aaload");
            CodeGenerator.popToVar(5, _out); // put back value

            // stack: lhs | rhs
            writeStmt("new java/lang/StringBuffer");
            writeStmt("dup");
            writeStmt("invokenonvirtual java/lang/StringBuffer/<init>()V");
            writeStmt("swap");
            writeStmt("invokevirtual java/lang/StringBuffer/append(Ljava/lang/String;)Ljava/lang/StringBuffer;");
            writeStmt("swap");
            writeStmt("invokevirtual java/lang/StringBuffer/append(Ljava/lang/String;)Ljava/lang/StringBuffer;");
            writeStmt("invokevirtual java/lang/StringBuffer/toString()Ljava/lang/String;");
            codeGen.newString(this._out);
            return(null);
        }

        public override object visit(SubNode node) {
            visitBinaryNode(node, "isub");
            return(null);
        }

        public override object visit(DivNode node) {
            visitBinaryNode(node, "idiv");
            return(null);
        }

        public override object visit(AddNode node) {
            visitBinaryNode(node, "iadd");
            return(null);
        }

        public override object visit(MultNode node) {
            visitBinaryNode(node, "imul");
            return(null);
        }

        public override object visit(OrNode node) {
            visitBinaryNode(node, "ior");
            return(null);
        }

        public override object visit(AndNode node) {
            visitBinaryNode(node, "iand");
            return(null);
        }

        /// <summary>
        /// Compares left and right as ints, so objects compare by heap address, and leaves 1 when
        /// equal and 0 otherwise, using local 5 as visitBinaryNode does.
        /// </summary>
        public override object visit(EqNode node) {
            writeStmt(";" + node.ToString());

            CodeGenerator.pushVar(5, _out);

            node.visitLeft(this);
            writeStmt("istore 5"); // store left in temp
            node.visitRight(this); // right stays in on stack

            writeStmt("iload 5");
            writeStmt("swap");

            string ne = NumberGenerator.getInstance().getLabel();
            string skip = NumberGenerator.getInstance().getLabel();

            writeStmt("if_icmpne " + ne);
            writeStmt("iconst_1");
            writeStmt("goto " + skip);
            writeStmt(ne + ":");
            writeStmt("iconst_0");
            writeStmt(skip + ":");

            CodeGenerator.popToVar(5, _out);

            return(null);
        }

        /// <summary>
        /// Works like EqNode with the branch reversed: 1 when the values differ, 0 when equal.
        /// </summary>
        public override object visit(NotEqNode node) {
            writeStmt(";" + node.ToString());

            CodeGenerator.pushVar(5, _out);

            node.visitLeft(this);
            writeStmt("istore 5"); // store left in temp
            node.visitRight(this); // right stays in on stack

            writeStmt("iload 5");
            writeStmt("swap");

            string eq = NumberGenerator.getInstance().getLabel();
            string skip = NumberGenerator.getInstance().getLabel();

            writeStmt("if_icmpeq " + eq);
            writeStmt("iconst_1");
            writeStmt("goto " + skip);
            writeStmt(eq + ":");
            writeStmt("iconst_0");
            writeStmt(skip + ":");

            CodeGenerator.popToVar(5, _out);

            return(null);
        }

        public override object visit(NegNode node) {
            node.visitChild(this);
            writeStmt("ineg");
            return(null);
        }

        /// <summary>
        /// Flips a 0/1 boolean by xor with 1: 1 becomes 0 and 0 becomes 1.
        /// </summary>
        public override object visit(NotNode node) {
            node.visitChild(this);
            writeStmt("iconst_1");
            writeStmt("ixor");
            return(null);
        }

        /// <summary>
        /// Loads the literal as a java.lang.String constant and wraps it as a String* through
        /// newString.
        /// </summary>
        public override object visit(StringNode node) { 
            writeStmt(";" + node.ToString());
            writeStmt("ldc " + node.ToString());
            codeGen.newString(this._out); // convert it to String*
            return(null); 
        }
        public override object visit(BooleanNode node) { 
            if(node.getValue()) {
                writeStmt("iconst_1");
            } else {
                writeStmt("iconst_0");
            }
            return(null); 
        }

        public override object visit(NumberNode node) {
            writeStmt("ldc " + node.ToString());
            return(null); 
        }

        /// <summary>
        /// Null is the address -1.
        /// </summary>
        public override object visit(NullNode node) {
            writeStmt("bipush -1");
            return(null);
        }
    }
}
