using System;
using ast;

namespace compiler
{
    /// <summary>
    /// Translates annotated abstract syntax trees into Jasmin assembly,
    /// using information from the provided symbol table
    /// </summary>
    public class CodeGenerator : java.lang.Object {
        internal java.lang.StringBuffer @out;
        private SymbolTable sTable;
        private int maxHeapSize;
        private int maxStringPoolSize;
        private int maxStackSize;
        private CodeGenVisitor visitor;
        private int curHeapIndex;
        /// <summary>
        /// Assigns a class number to each class in the symbol table 
        /// </summary>
        private void assignClassNumbers() {
            Symbol[] symbols = this.sTable.toArray();
            int curNum = 0;
            for (int i = 0; i < symbols.Length; i++) {
                object obj = symbols[i];
                if (obj is ClassSymbol) {
                    ClassSymbol cs = (ClassSymbol)((java.lang.Object)symbols[i]);
                    int num = curNum;
                    curNum++;
                    cs.setClassNumber(num);
                }
            }        
            this.curHeapIndex = curNum;
        }

        /// <summary>
        /// append class object declarations to the 'out' buffer
        /// </summary>
        private void appendClassDecls() {
            Symbol[] symbols = this.sTable.toArray();
            for (int i = 0; i < symbols.Length; i++) {
                object obj = symbols[i];
                if (obj is ClassSymbol) {
                    ClassSymbol curClass = (ClassSymbol)((java.lang.Object)symbols[i]);
                    this.@out.append(";" + curClass.getName() + " class descriptor-----------------------------\n");

                    this.@out.append("aload 1\n");
                    this.@out.append("ldc " + (object)curClass.getClassNumber() + "\n");
                    this.@out.append("ldc " + (object)this.curHeapIndex + "\n");

                    this.@out.append("iastore\n");
                    storeOnHeap(curClass.getNumberOfFields());
                    storeOnHeap(curClass.getNumberOfMethods());
                    for (int j = 0; j < curClass.getNumberOfMethods(); j++) {
                        storeOnHeap(curClass.getMethodNumber(j));
                    }
                    if (curClass.getSuperClass() == null) {
                        storeOnHeap(-1);
                    } else {
                        storeOnHeap(curClass.getSuperClass().getClassNumber());
                    }

                    this.@out.append(";End of " + (object)curClass.getName() + " class descriptor-----------------------------\n");
                }
            }

            this.@out.append("ldc " + (object)this.curHeapIndex + "\n");
            this.@out.append("istore 2\n");
        }
        
        /// <summary>
        /// append entry point procedures to the 'out' buffer
        /// This sets up a the main procedure of the Dorvovia program
        /// that is called by Jasmin's 'main' method.
        /// </summary>
        private void appendEntryPoint() {
            /*
             * This method assumes that the class Main always exists.
             * It also assumes that constructor Main() for this class
             * always exists.
             */

            ClassSymbol mainClass = (ClassSymbol)((SymbolTable)this.sTable).get("Main");
            MethodSymbol mainConstructor = (MethodSymbol)((SymbolTable)mainClass.getSymbolTable()).get("Main ()");
            MethodSymbol mainMethod = (MethodSymbol)((SymbolTable)mainClass.getSymbolTable()).get("main ()");
            
            this.@out.append("\n;Entry point------------------------------------------\n");
            
            newObject(mainClass, this.@out);
            this.@out.append("istore 5\n");
            
            //call constructor to initialise object
            int handle = NumberGenerator.getInstance().getRetAddress();
            pushConst(handle, this.@out);
            pushVar(5, this.@out);
            this.@out.append("ldc " + (object)mainConstructor.getMethodNumber() + "\n");
            this.@out.append("goto jumpTable\n");
        
            this.@out.append((string)NumberGenerator.getInstance().makeRetAdd(handle) + ":\n");
            pop(this.@out);
            
            //call the main procedure
            handle = NumberGenerator.getInstance().getRetAddress();
            pushConst(handle, this.@out);
            pushVar(5, this.@out);
            this.@out.append("ldc " + (object)mainMethod.getMethodNumber() + "\n");
            this.@out.append("goto jumpTable\n");
        
            this.@out.append((string)NumberGenerator.getInstance().makeRetAdd(handle) + ":\n");
            pop(this.@out);

            this.@out.append("iconst_0\n");
            this.@out.append("invokestatic java/lang/System/exit(I)V\n");

            this.@out.append(";end of entry point------------------------------------\n");
        }
    
        /// <summary>
        /// append procedures used to implement Object class to 'out' buffer
        /// </summary>
        private void appendObjectProcs() {
            this.@out.append("\n;Object----------------------------------\n");
        
            //implementaion of Object.init()------------------------------------
            this.@out.append(";Object.init()-----------------------------\n");
            this.@out.append("proc0:\n");
            pop(this.@out);

            pushConst(0, this.@out);
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of Object.init()-----------------------------\n");
            //end of implementaion of Object.init()------------------------------------

            //implementaion of Object.toString()------------------------------------
            this.@out.append("\n;Object.toString()-----------------------------\n");
            this.@out.append("proc1:\n");
            pop(this.@out); //get rid of unused this pointer
        
            this.@out.append("new java/lang/StringBuffer\n");
            this.@out.append("dup\n");
            this.@out.append("invokenonvirtual java/lang/StringBuffer/<init>()V\n");
            this.@out.append("aload 1\n");
            this.@out.append("iload 0\n");
            this.@out.append("iaload\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/append(I)Ljava/lang/StringBuffer;\n");
            this.@out.append("ldc \"@\"\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/append(Ljava/lang/String;)Ljava/lang/StringBuffer;\n");
            this.@out.append("iload 0\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/append(I)Ljava/lang/StringBuffer;\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/toString()Ljava/lang/String;\n");
            newString(this.@out);
        
            pushFromStack(this.@out);
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of Object.toString()-----------------------------\n");
            //end of implementaion of Object.toString()------------------------------------

            this.@out.append(";end of Object---------------------------\n");
        }

        /// <summary>
        /// append procedures used to implement String class to 'out' buffer
        /// </summary>
        private void appendStringProcs() {
            this.@out.append("\n;String----------------------------------\n");

            //implementaion of String.fieldInit0----------------------------------
            this.@out.append(";field 0-----------------------------\n");
            this.@out.append("fieldInit0:\n");
            pushConst(-1, this.@out);
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.fieldInit0-----------------------------\n");
            //end of implementaion of String.fieldInit0--------------------------------
        
            //implementaion of String.init()------------------------------------
            this.@out.append(";String.init()-----------------------------\n");
            this.@out.append("proc2:\n");
            pop(this.@out);

            pushConst(0, this.@out);
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.init()-----------------------------\n");
            //end of implementaion of String.init()------------------------------------

            //implementaion of String.init(String)------------------------------------
            this.@out.append("\n;String.init(String)-----------------------------\n");
            this.@out.append("proc3:\n");
            popToStack(this.@out); //param string index
            popToStack(this.@out); //this pointer
        
            this.@out.append("istore 0\n");
        
            this.@out.append("aload 1\n");
            this.@out.append("swap\n");
            this.@out.append("iconst_2\n");
            this.@out.append("iadd\n");
            this.@out.append("iaload\n");
            this.@out.append("istore 7\n");

            this.@out.append("aload 1\n");
            this.@out.append("iload 0\n");
            this.@out.append("iconst_2\n");
            this.@out.append("iadd\n");
            this.@out.append("iload 7\n");
            this.@out.append("iastore\n");
        
            pushConst(0, this.@out);
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.init(String)-----------------------------\n");
            //end of implementaion of String.init(String)------------------------------------

            //implementaion of String.toString()------------------------------------
            this.@out.append("\n;String.toString()-----------------------------\n");
            this.@out.append("proc4:\n");
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.toString()-----------------------------\n");
            //end of implementaion of String.toString()------------------------------------
        
            //implementaion of String.length()------------------------------------
            this.@out.append("\n;String.length()-----------------------------\n");
            this.@out.append("proc5:\n");
            popToStack(this.@out);
        
            this.@out.append("iconst_2\n");
            this.@out.append("iadd\n");
            this.@out.append("aload 1\n");
            this.@out.append("swap\n");
            this.@out.append("iaload\n");
            this.@out.append("dup\n");
            this.@out.append("istore 7\n");
        
            this.@out.append("bipush -1\n");
            string label1 = NumberGenerator.getInstance().getLabel();
            string label2 = NumberGenerator.getInstance().getLabel();
            this.@out.append("if_icmpne " + label1 + "\n");
        
            pushConst(0, this.@out);
            this.@out.append("goto " + label2 + "\n");
        
            this.@out.append(label1 + ":\n");
            this.@out.append("aload 3\n");
            this.@out.append("iload 7\n");
            this.@out.append("aaload\n");
            this.@out.append("invokevirtual java/lang/String/length()I\n");
            pushFromStack(this.@out);
        
            this.@out.append(label2 + ":\n");
        
            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.length()-----------------------------\n");
            //end of implementaion of String.length()------------------------------------
        
            //implementaion of String.charAt(int)------------------------------------
            this.@out.append("\n;String.charAt(int)-----------------------------\n");
            this.@out.append("proc6:\n");
            popToStack(this.@out);
            this.@out.append("istore 7\n");
            popToStack(this.@out);
        
            this.@out.append("iconst_2\n");
            this.@out.append("iadd\n");
            this.@out.append("aload 1\n");
            this.@out.append("swap\n");
            this.@out.append("iaload\n");
            this.@out.append("dup\n");
            this.@out.append("istore 8\n");
        
            this.@out.append("bipush -1\n");
            label1 = NumberGenerator.getInstance().getLabel();
            label2 = NumberGenerator.getInstance().getLabel();
            this.@out.append("if_icmpne " + label1 + "\n");
        
            this.@out.append("bipush -1\n");
            this.@out.append("goto " + label2 + "\n");
        
            this.@out.append(label1 + ":\n");
            this.@out.append("aload 3\n");
            this.@out.append("iload 8\n");
            this.@out.append("aaload\n");
            this.@out.append("iload 7\n");
            this.@out.append("invokevirtual java/lang/String/charAt(I)C\n");
            this.@out.append("new java/lang/StringBuffer\n");
            this.@out.append("dup\n");
            this.@out.append("invokenonvirtual java/lang/StringBuffer/<init>()V\n");
            this.@out.append("swap\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/append(C)Ljava/lang/StringBuffer;\n");
            this.@out.append("invokevirtual java/lang/StringBuffer/toString()Ljava/lang/String;\n");
            newString(this.@out);
        
            this.@out.append(label2 + ":\n");
            pushFromStack(this.@out);

            this.@out.append("goto returnTable\n");
            this.@out.append(";end of String.charAt(int)-----------------------------\n");
            //end of implementaion of String.charAt(int)------------------------------------
        
            this.@out.append(";end of String---------------------------\n");
        }
    
        /// <summary>
        /// append jump table to 'out' buffer
        /// </summary>
        private void appendJumpTable() {
            this.@out.append("\n;Jump table----------------------------------\n");
        
            this.@out.append("jumpTable:\n");
            this.@out.append("tableswitch 0\n");
            for (int i = 0; i < NumberGenerator.getInstance().getTotalMethods(); i++) {
                this.@out.append("  " + (string)NumberGenerator.getInstance().makeMethodLabel(i) + "\n");
            }
            this.@out.append("  default : errorLabel\n");
        
            this.@out.append(";end of jump table---------------------------\n");
        }
    
        /// <summary>
        /// append return table to 'out' buffer
        /// </summary>
        private void appendReturnTable() {
            this.@out.append("\n;Return table----------------------------------\n");
        
            this.@out.append("returnTable:\n");
            popToStack(this.@out); //class pointer
            popToStack(this.@out); //result
            this.@out.append("swap\n");
            pushFromStack(this.@out);
            this.@out.append("tableswitch 0\n");
            for (int i = 0; i < NumberGenerator.getInstance().getTotalRetAdds(); i++) {
                this.@out.append("  " + (string)NumberGenerator.getInstance().makeRetAdd(i) + "\n");
            }
            this.@out.append("  default : errorLabel\n");
        
            this.@out.append(";end of return table---------------------------\n");
        }

        /// <summary>
        /// append commands for storing elements on the heap to the 'out' buffer
        /// </summary>
        private void storeOnHeap(int el) {
            this.@out.append("aload 1\n");
            this.@out.append("ldc " + (object)this.curHeapIndex++ + "\n");
            this.@out.append("ldc " + (object)el + "\n");
            this.@out.append("iastore\n");
        }
    
        /// <summary>
        /// generate code to pop top stack element
        /// </summary>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void popToStack(java.lang.StringBuffer sb) {
            sb.append("iinc 10 -1\n");
            sb.append("aload 9\n");
            sb.append("iload 10\n");
            sb.append("iaload\n");
        }

        /// <summary>
        /// generate code to push value on stack
        /// </summary>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void pushFromStack(java.lang.StringBuffer sb) {
            sb.append("aload 9\n");
            sb.append("swap\n");
            sb.append("iload 10\n");
            sb.append("swap\n");
            sb.append("iastore\n");
            sb.append("iinc 10 1\n");
        }
    
        /// <summary>
        /// generate code to pop top stack element without storing it
        /// </summary>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void pop(java.lang.StringBuffer sb) {
            sb.append("iinc 10 -1\n");
        }
    
        /// <summary>
        /// generate code to push an integer constant on the stack
        /// </summary>
        /// <param name="i">the value to be pushed</param>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void pushConst(int i, java.lang.StringBuffer sb) {
            sb.append("aload 9\n");
            sb.append("iload 10\n");
            sb.append("ldc " + (object)i + "\n");
            sb.append("iastore\n");
            sb.append("iinc 10 1\n");
        }
    
        /// <summary>
        /// generate code to construct a new String object
        /// It's expected that following this bytecode the value of a new 
        /// String object has been calculated and put on top of the stack.
        /// </summary>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public virtual void newString(java.lang.StringBuffer sb) {
            sb.append("; create a new String object\n");
            sb.append("aload 3\n");
            sb.append("swap\n");
            sb.append("iload 4\n");
            sb.append("swap\n");
            sb.append("aastore\n");
        
            sb.append("iload 4\n");
            sb.append("istore 7\n");
            sb.append("iinc 4 1\n");
        
            ClassSymbol stringCs = (ClassSymbol)((SymbolTable)this.sTable).get("String");
        
            sb.append("iload 2\n");
            sb.append("istore 8\n");
        
            sb.append("aload 1\n");
            sb.append("iload 2\n");
            sb.append("ldc " + (object)stringCs.getClassNumber() + "\n");
            sb.append("iastore\n");
            sb.append("iinc 2 1\n");
        
            sb.append("aload 1\n");
            sb.append("iload 2\n");
            sb.append("iconst_1\n");
            sb.append("iastore\n");
            sb.append("iinc 2 1\n");
        
            sb.append("aload 1\n");
            sb.append("iload 2\n");
            sb.append("iload 7\n");
            sb.append("iastore\n");
            sb.append("iinc 2 1\n");
        
            sb.append("iload 8\n");
        }
    
        /// <summary>
        ///generate code to push value on stack
        /// </summary>
        /// <param name="i">the variable number</param>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void pushVar(int i, java.lang.StringBuffer sb) {
            sb.append("aload 9\n");
            sb.append("iload 10\n");
            sb.append("iload " + (object)i + "\n");
            sb.append("iastore\n");
            sb.append("iinc 10 1\n");
        }

        /// <summary>
        /// generate code to pop top stack element directly into a register
        /// </summary>
        /// <param name="i">the variable number</param>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void popToVar(int i, java.lang.StringBuffer sb) {
            sb.append("iinc 10 -1\n");
            sb.append("aload 9\n");
            sb.append("iload 10\n");
            sb.append("iaload\n");
            sb.append("istore " + (object)i + "\n");
        }
        
        /// <summary>
        /// generates code to create a new object
        /// Initial nests the embedded objects and inherited objects
        /// are stored on the heap.
        /// An identifier of the created object is put on top of the stack.
        /// </summary>
        /// <param name="cs">the symbol of the created class</param>
        /// <param name="sb">the java.lang.StringBuffer to put the output into</param>
        public static void newObject(ClassSymbol cs, java.lang.StringBuffer sb) {
            //store register 5 on stack
            pushVar(5, sb);

            //put the class identifier into register 5
            sb.append("iload 2\n");
            sb.append("istore 5\n");

            //put class identifier at start of object in heap
            sb.append("aload 1\n");
            sb.append("iload 2\n");
            sb.append("ldc " + (object)cs.getClassNumber() + "\n");
            sb.append("iastore\n");
            sb.append("iinc 2 1\n");

            //put number of fields after class identifier
            sb.append("aload 1\n");
            sb.append("iload 2\n");
            sb.append("ldc " + (object)cs.getNumberOfFields() + "\n");
            sb.append("iastore\n");
            sb.append("iinc 2 1\n");

            //repeat for each field in the class
            //  --> call constructor of the field's class
            // --> put the address of the obj onto the heap
            pushVar(2, sb);
            sb.append("iinc 2 " + (object)cs.getNumberOfFields() + "\n");
            for (int i = 0; i < cs.getNumberOfFields(); i++) {

                //call constructor of field
                int nextRetAddr = NumberGenerator.getInstance().getRetAddress();
                pushConst(nextRetAddr, sb);
                sb.append("goto fieldInit" + (object)cs.getFieldNumber(i) + "\n");

                //return the address of the resulting object and store it
                sb.append(((NumberGenerator)NumberGenerator.getInstance()).makeRetAdd(nextRetAddr) + ":\n");
                popToStack(sb); //identifier of object (or -1 if primitive type)
                sb.append("istore 7\n");
                popToStack(sb); //current heap index
                sb.append("istore 8\n");
                sb.append("aload 1\n");
                sb.append("iload 8\n");
                sb.append("iload 7\n");
                sb.append("iastore\n");
                sb.append("iinc 8 1\n");
        
                //put the index on the stack to store the next field
                pushVar(8, sb);
            }
            pop(sb);

            //restore register 5 and push it on top of the stack
            sb.append("iload 5\n");
            popToVar(5, sb);
        }
        
        /// <summary>
        /// Constructs a new code generator
        /// </summary>
        /// <param name="st">the symbol table to be used in generating code</param>
        /// <param name="pw">a <code>PrintWriter</code> to be used for error output</param>
        /// <param name="heapSize">available heap space</param>
        /// <param name="stringPoolSize">available string pool space</param>
        public CodeGenerator(SymbolTable st, java.io.PrintWriter pw, int heapSize, int stringPoolSize) {
            this.@out = new java.lang.StringBuffer();
            this.curHeapIndex = 0;
            visitor = new CodeGenVisitor(st, pw, this);

            sTable = st;
            if (heapSize < 0) {
                maxHeapSize = 10000;
            }
            else {
                maxHeapSize = heapSize;
            }

            if (stringPoolSize < 0) {
                maxStringPoolSize = 500;
            }
            else {
                maxStringPoolSize = stringPoolSize;
            }

            maxStackSize = 50;
        }

        /// <summary>
        /// returns the number of errors that occurred during generation of the code
        /// </summary>
        /// <returns>Number of errors that occurred during generation of the code</returns>
        public virtual int getErrorCount() {
            return visitor.getErrorCount();
        }

        /// <summary>
        /// Generates a new Jasmin assembly program that is 
        /// semantically equivalent to the given abstract syntax tree.
        /// </summary>
        /// <param name="className">the name of the main class</param>
        /// <param name="sourceName">the name of the source file</param>
        /// <param name="n">the root of the abstract syntax tree</param>
        /// <returns>A string containing the complete Jasmin assembly program</returns>
        public virtual string generate(string className, string sourceName, Node n) {
            this.assignClassNumbers();
            n.accept((Visitor)visitor);

            //if we have errors, return without processing
            if (this.visitor.getErrorCount() > 0) {
                return "";
            }

            //prepare general variables and methods
            int i = NumberGenerator.getInstance().getMaxLocals();
        
            this.@out.setLength(0);
            this.@out.append(".source " + sourceName + "\n");
            this.@out.append(".class public " + className + "\n");
            this.@out.append(".super java/lang/Object\n\n");
        
            this.@out.append(".method public <init>()V\n");
            this.@out.append("aload_0\n");
            this.@out.append("invokenonvirtual java/lang/Object/<init>()V\n");
            this.@out.append("return\n");
            this.@out.append(".end method\n\n");
        
            this.@out.append(".method public static main([Ljava/lang/String;)V\n");
            this.@out.append(".limit stack 16\n");
            this.@out.append(".limit locals " + (object)i + "\n");
            this.@out.append(".throws java/lang/Exception\n");

            this.@out.append("\n;heap---------------------\n");
            this.@out.append("ldc " + (object)this.maxHeapSize + "\n");
            this.@out.append("newarray int\n");
            this.@out.append("astore 1\n");
            this.@out.append("iconst_0\n");
            this.@out.append("istore 2\n");
        
            this.@out.append("\n;String pool---------------------\n");
            this.@out.append("ldc " + (object)this.maxStringPoolSize + "\n");
            this.@out.append("anewarray java/lang/String\n");
            this.@out.append("astore 3\n");
            this.@out.append("iconst_0\n");
            this.@out.append("istore 4\n");
        
            this.@out.append("\n ;");
            this.@out.append("Dorvovia java compiler - Sample Software Works - XYZ-000-ABCD-0000 ");
            this.@out.append("\n");
        
            this.@out.append("\n;stack---------------------\n");
            this.@out.append("ldc " + (object)this.maxStackSize + "\n");
            this.@out.append("newarray int\n");
            this.@out.append("astore 9\n");
            this.@out.append("iconst_0\n");
            this.@out.append("istore 10\n");
        
            this.@out.append("\n;'registers'---------------------\n");
            this.@out.append("iconst_0\n");
            this.@out.append("dup\n");
            this.@out.append("dup\n");
            this.@out.append("dup\n");
            this.@out.append("istore 5\n");
            this.@out.append("istore 6\n");
            this.@out.append("istore 7\n");
            this.@out.append("istore 8\n");
        
            this.@out.append("bipush -1\n");
            this.@out.append("istore 0\n");
            for (int reg = 11; reg < i; reg++) {
                this.@out.append("iconst_0\n");
                this.@out.append("istore " + (object)reg + "\n");
            }
        
        
            this.appendClassDecls();
            this.appendEntryPoint();
            this.appendObjectProcs();
            this.appendStringProcs();

            this.@out.append(this.visitor.getOutput());

            this.appendJumpTable();
            this.appendReturnTable();

            /* error handling */
            this.@out.append("\nerrorLabel:\n");
            this.@out.append("new java/lang/Exception\n");
            this.@out.append("dup\n");
            this.@out.append("ldc \"An unknown error occured during execution of " + (string)className + ".class\"\n");
            this.@out.append("invokenonvirtual java/lang/Exception/<init>(Ljava/lang/String;)V\n");
            this.@out.append("athrow\n");
        
            this.@out.append("\nerrorMsg:\n");
            this.@out.append("astore 5\n");
            this.@out.append("new java/lang/Exception\n");
            this.@out.append("dup\n");
            this.@out.append("aload 5\n");
            this.@out.append("invokenonvirtual java/lang/Exception/<init>(Ljava/lang/String;)V\n");
            this.@out.append("athrow\n");

            this.@out.append("\nreturn\n");
            this.@out.append(".end method\n");
        
            return ((java.lang.StringBuffer)this.@out).toString();
        }
    }
}
