/*
 * Walks the parsed program as a visitor, resolves every declared type name against the global
 * symbol table and computes a type symbol for each expression, reporting problems through error()
 * rather than stopping. Every visit returns a Symbol: statements give "void", expressions give
 * their type, and failed lookups give "unknown", which later checks skip or treat as an already
 * reported type. curTable follows the current scope: class, method, constructor, compound and for
 * nodes switch it on entry and restore it on exit. curClass, superExpected, returnType and
 * returned carry class, constructor and method context down into statement and expression visits.
 * Resolved symbols and types are stored on the nodes for later stages, and a declared name missing
 * from its scope throws a RuntimeException.
 */
using System;

namespace compiler
{
    using ast;

    using utils;

    /**
    * Class SemanticChecker
    *
    * This class visits each node in the AST and adds type information to the AST.
    *
    * Type Symbols are added to nodes of the AST that have type e.g. the VarNode for a variable contains it's type.
    * If there is a type error or variable error is added to the error log. 
    *
    * Class SemanticChecker extends Visitor. All methods return Symbols that indicate the type of the node they represent.
    * The type of VarNode is given by the type declaration and the type of Constructors and Methods is the declared return type. 
    * A declared Class has type of itself. 
    * Operators require their operands to be a specific type and the return type of operators is the same as the operand type.
    * Types are resolved lazily.
    * 
    */
    public class SemanticChecker : Visitor
    {
        SymbolTable sTable;      // global symbol table
        /// <summary>
        /// Each scope entry has a matching exit that sets this back to getParent() (or to sTable
        /// after a class), so the entries and exits must stay paired.
        /// </summary>
        SymbolTable curTable;    // current symbol table

        /// <summary>
        /// Set to true when a constructor body starts. The first statement visited clears it,
        /// either through checkSuperCall or in the SuperCallNode visit.
        /// </summary>
        private bool superExpected;
        /// <summary>
        /// Set only while a ClassNode's slots are visited. VarNode and checkAccess read it without
        /// a null check.
        /// </summary>
        private ClassSymbol curClass;
        /// <summary>
        /// Symbol of the variable whose initialiser is being visited. VarNode uses it to catch a
        /// declaration that refers to itself, such as x in `int x = x;`.
        /// </summary>
        private Symbol curDeclVar;
        /// <summary>
        /// True only while an assignment target is visited, so `this` as a target is reported.
        /// FieldAccessNode clears it before visiting its own target, so `this.f = ...` is accepted.
        /// </summary>
        private bool inAssignment;
        /// <summary>
        /// Expected type for ReturnNode checks, set by visitParamsAndBody before the body is
        /// visited.
        /// </summary>
        private Symbol returnType;
        /// <summary>
        /// Set by any ReturnNode in the body. MethodNode reads it after the body to report non-void
        /// methods with no return.
        /// </summary>
        private bool returned;

        public SemanticChecker(SymbolTable st, java.io.PrintWriter pw) : base(pw)
        {
            this.superExpected = false;
            this.curClass = null;
            this.curDeclVar = null;
            this.inAssignment = false;
            this.returnType = null;
            this.returned = false;
            this.sTable = st;
            this.curTable = st;
        }

        /// <summary>
        /// Called at the start of every statement visit. Inside a constructor, the first statement
        /// arrives while the flag is still true, so any first statement that is not a SuperCallNode
        /// is reported. The flag is always cleared afterwards, so only the first statement is
        /// checked.
        /// </summary>
        private void checkSuperCall(Node n)
        {
            if (superExpected)
            {
                this.error("First statement in constructor must be super call. ", n);
            }

            superExpected = false;
        }


        /// <summary>
        /// Shared by variable and field declarations, where s only labels the messages. The
        /// declared symbol's type is resolved before the initialiser is visited. A missing type
        /// resolves to "unknown", and the initialiser is still visited so errors inside it are
        /// reported, but its type is not compared.
        /// </summary>
        private void visitFieldOrDecl(string s, NodeWithValue n)
        {
            Symbol type = sTable.get(n.getType());
            Symbol typeDecl = curTable.get(n.getName());

            if (typeDecl == null)
            {
                // This means the symbol is not in table where expected
                string msg = s + " should be in symbol table: " + n.getName();
                // Earlier passes are expected to enter every declared name into the current scope,
                // so a missing entry is an internal failure, not a user error.
                throw new java.lang.RuntimeException(msg);
            }

            if (type == null)
            {
                this.error("Type '" + n.getType() + "' does not exist: ", (Node)n);
                typeDecl.resolveType(sTable.get("unknown"));
                visitDeclValue(typeDecl, n);
            }
            else
            {
                typeDecl.resolveType(type);
                var vd = visitDeclValue(typeDecl, n);

                // The initialiser type must be symbolEquals to the declared type. For example,
                // `int x = true;` yields boolean against int and reports a mismatch.
                if (!vd.symbolEquals(type))
                {
                    this.error(
                        "Type mismatch in " + s + " declaration. "
                        + "Found: '" + vd.getName() + "', expected: '"
                        + type.getName() + "'. ", (Node)n
                    );
                }
            }
        }


        /// <summary>
        /// curDeclVar is set only while the initialiser is visited and cleared afterwards, so a
        /// self-reference is flagged only within that initialiser.
        /// </summary>
        private Symbol visitDeclValue(Symbol typeDecl, NodeWithValue n)
        {
            curDeclVar = typeDecl;
            Symbol vd = (Symbol)n.visitValue(this);
            curDeclVar = null;

            return vd;
        }


        /// <summary>
        /// A private member passes only when curClass is the very same object as the owner. A
        /// protected member is compared with symbolEquals instead. Any other modifier passes
        /// without error.
        /// </summary>
        private void checkAccess(AccessSymbol accSym, Node n)
        {
            if (accSym.getAccessModifier() == AccessSymbol.Modifier.PRIVATE && curClass != accSym.getOwner())
            {
                this.error(accSym.getKind() + " '" + accSym.getName()
                        + "' has private access in class '"
                        + accSym.getOwner().getName() + "'. ", n);
            }
            else if (accSym.getAccessModifier() == AccessSymbol.Modifier.PROTECTED
                    && !curClass.symbolEquals(accSym.getOwner()))
            {
                this.error(accSym.getKind() + " '" + accSym.getName()
                        + "' has protected access in class '"
                        + accSym.getOwner().getName() + "'. ", n);
            }
        }


        /// <summary>
        /// Parameters are visited first so ArgNode resolves their types before the body reads them.
        /// returned and returnType are reset before the body so ReturnNode checks against this
        /// method. The final getParent() undoes the caller's switch into the method's table.
        /// </summary>
        private void visitParamsAndBody(MethodNode n, Symbol type)
        {
            n.visitParams(this);

            returned = false;
            returnType = type;

            n.visitBody(this);
            curTable = curTable.getParent();
        }

        /// <summary>
        /// Both operands are always visited, so errors in each are reported. The operand types are
        /// compared by reference with the built-in symbol. The operator's type is returned even on
        /// error: `1 + true` reports the right argument but still yields int, so enclosing
        /// expressions are not reported again.
        /// </summary>
        private Symbol visitBinaryOp(string name, string type, BinaryNode n)
        {
            var left = (Symbol)n.visitLeft(this);
            var right = (Symbol)n.visitRight(this);

            if (left != sTable.get(type))
            {
                this.error("Left argument to operator " + name + " must be of type " + type +
                        ", found: '" + left.getKey() + "' in expression: ", n);
            }
            if (right != sTable.get(type))
            {
                this.error("Right argument to operator " + name + " must be of type " + type +
                        ", found: '" + right.getKey() + "' in expression: ", n);
            }

            return sTable.get(type);
        }

        /// <summary>
        /// Accepts int with int, boolean with boolean, or two operands that are both symbolEquals
        /// to Object. For example, int == boolean passes both int and boolean tests as mismatched,
        /// fails the Object test, and is reported. The result is always boolean.
        /// </summary>
        private Symbol visitEqStyleNode(string name, BinaryNode n)
        {
            var left = (Symbol)n.visitLeft(this);
            var right = (Symbol)n.visitRight(this);

            if (left == sTable.get("void") || right == sTable.get("void"))
            {
                this.error("Arguments to operator " + name + " must have type, " +
                        "found: 'void' in expression: ", n);
            }
            if ((left != sTable.get("int") || right != sTable.get("int"))
                && (left != sTable.get("boolean") || right != sTable.get("boolean")))
            {

                if (!(left.symbolEquals(sTable.get("Object")) && right.symbolEquals(sTable.get("Object"))))
                {
                    this.error("Type mis-match in operator " + name +
                            ", found: '" + left.getKey() + "' and '" + right.getKey() + "' in expression: ", n);
                }
            }
            return sTable.get("boolean");
        }

        /// <summary>
        /// Same pattern as visitBinaryOp for a single operand. The result is the required type even
        /// when the operand has the wrong type.
        /// </summary>
        private Symbol visitUnaryOp(string name, string type, UnaryNode n)
        {
            var child = (Symbol)n.visitChild(this);

            if (child != sTable.get(type))
            {
                this.error("Argument to operator " + name + " must be of type " + type +
                        ", found: '" + child.getKey() + "' in expression: ", n);
            }

            return sTable.get(type);
        }

        /// <summary>
        /// A declaration counts as a statement, so it can break the super-first rule in a
        /// constructor.
        /// </summary>
        public override object visit(DeclNode dn)
        {
            checkSuperCall(dn);
            this.visitFieldOrDecl("variable", dn);
            return sTable.get("void");
        }

        /// <summary>
        /// Fields are class slots, not constructor statements, so there is no super-call check
        /// here.
        /// </summary>
        public override object visit(FieldNode fn)
        {
            this.visitFieldOrDecl("field", fn);
            return sTable.get("void");
        }

        /// <summary>
        /// inAssignment is set only around the target, so `this` is rejected as a target but
        /// allowed in the value.
        /// </summary>
        public override object visit(AssNode an)
        {
            checkSuperCall(an);

            inAssignment = true;
            Symbol target = (Symbol)an.visitTarget(this);
            inAssignment = false;
            Symbol value = (Symbol)an.visitValue(this);

            // An undeclared or unknown target has already been reported, so the value comparison
            // is skipped to avoid a second error.
            if (target == null || target == sTable.get("unknown"))
            {
                return curTable.get("unknown");
            }

            if (!value.symbolEquals(target))
            {
                this.error("Type mismatch in declaration. Expected: '"
                        + target.getName() + "', found: '" + value.getName()
                        + "'. ", an);
            }
            return target;
        }

        /// <summary>
        /// Clears inAssignment first, so `this` used as the object of a field access is not treated
        /// as an assignment to `this`.
        /// </summary>
        public override object visit(FieldAccessNode fan)
        {
            inAssignment = false;
            Symbol t = (Symbol)fan.visitTarget(this);

            // An unknown target has already been reported upstream, so it passes through without a
            // new error.
            if (t == sTable.get("unknown"))
            {
                return sTable.get("unknown");
            }

            // Any other target type that is not a class symbol has no fields.
            if (!(t is ClassSymbol))
            {
                this.error("Field not defined: ", fan);
                return sTable.get("unknown");
            }
            ClassSymbol target = (ClassSymbol)t;
            FieldSymbol sym = target.getField(fan.getName());

            if (sym == null)
            {
                this.error("Field not defined: ", fan);
                return sTable.get("unknown");
            }

            // The access check only reports. Lookup goes on and the symbols are still recorded on
            // the node.
            checkAccess(sym, fan);

            // The field's type is looked up by name in the global table. An unresolvable name
            // yields "unknown".
            Symbol type = (Symbol)sTable.get(sym.getType());
            fan.setSymbol(sym);
            fan.setTargetSymbol(target);

            if (type == null)
            {
                return sTable.get("unknown");
            }
            else
            {
                return type;
            }
        }

        /// <summary>
        /// The checks run in a fixed order: `this`, then the scope lookup with a fallback to
        /// curClass fields, then the field case, then self-reference in an initialiser, then use
        /// before declaration, then the kind check. Each failure returns early.
        /// </summary>
        public override object visit(VarNode vn)
        {
            if (vn.isThis())
            {
                if (inAssignment)
                {
                    this.error("Attempt to assign to 'this': ", vn);
                }
                vn.setType(this.curClass);
                return curClass;
            }

            Symbol sym = curTable.get(vn.getName());

            if (sym == null)
            {
                // Check class symbol table
                sym = curClass.getField(vn.getName());
                if (sym == null)
                {
                    this.error("Variable has not been declared: ", vn);
                    return sTable.get("unknown");

                }
            }

            if (sym is FieldSymbol)
            {
                // The field is fetched again from curClass, so a field symbol found through the
                // scope lookup must also belong to the current class.
                FieldSymbol fs = (FieldSymbol)curClass.getField(vn.getName());
                if (fs == null)
                {
                    this.error("Variable has not been declared: ", vn);
                    return sTable.get("unknown");
                }
                checkAccess(fs, vn);

                Symbol type = (Symbol)sTable.get(fs.getType());
                if (type == null)
                {
                    return sTable.get("unknown");
                }
                vn.setType(type);
                vn.setFieldSymbol(fs);
                return type;
            }
            else if (sym == curDeclVar)
            {
                // Returns the declared type rather than "unknown", so the initialiser still
                // matches the declaration and only this error is reported.
                this.error("Variable has not been declared: ", vn);
                return sTable.get(sym.getType());
            }

            else if (sym is VariableSymbol)
            {
                if (sym.getLineNumber() > vn.getLineNumber())
                {
                    this.error("Variable has not been declared: ", vn);
                    return sTable.get("unknown");
                }
                // if on same line, check column number for declaration position
                if (sym.getLineNumber() == vn.getLineNumber() &&
                        sym.getColumnNumber() >= vn.getColumnNumber())
                {

                    this.error("Variable has not been declared: ", vn);
                    return sTable.get("unknown");
                }
            }
            // Check that symbol is Var, Param, or Field symbol
            if (!(sym is VarSymbol || sym is FieldSymbol))
            {
                this.error("Variable has incorrect kind: '" + sym.getKind()
                        + "'. Variable: ", vn);
                return sTable.get("unknown");
            }

            // add type to node
            vn.setType(sTable.get(sym.getType()));
            // Fields have already returned above, so any symbol reaching this cast passed the
            // VarSymbol kind check.
            vn.setSymbol((VarSymbol)sym);
            return vn.getTypeSymbol();
        }

        /// <summary>
        /// Every block has its own table, entered here and popped afterwards, so names declared
        /// inside it do not leak out.
        /// </summary>
        public override object visit(CompoundNode cn)
        {
            // switch symbol table
            curTable = cn.getSymbol().getSymbolTable();
            cn.visitChildren(this);

            curTable = curTable.getParent();
            return sTable.get("void");
        }

        public override object visit(NewNode nn)
        {
            checkSuperCall(nn);

            Symbol type = sTable.get(nn.getClassName());
            if (type == null || !(type is ClassSymbol))
            {
                this.error("No such class: '" + nn.getClassName() + "'. ", nn);
                return sTable.get("unknown");
            }

            ClassSymbol tp = (ClassSymbol)type;
            // The arguments are visited for their types, and the constructor is matched on the
            // array of type names.
            string[] paramArr = ParamUtils.makeTypeArray(nn.visitParams(this));
            MethodSymbol sym = tp.getConstructor(paramArr);

            if (sym == null)
            {
                this.error("Constructor not found: '" + tp.getName() + " ("
                        + ParamUtils.makeList(paramArr) + ")'. ", nn);
                // The class type is still returned when no constructor matches, so the rest of the
                // expression stays typed.
                return type;
            }

            checkAccess(sym, nn);
            // add symbol to node
            nn.setSymbol(sym);
            nn.setClassSymbol(tp);

            return type;
        }

        /// <summary>
        /// Reports a super call that is not first, then clears the flag so a second super call in
        /// the same constructor is also reported. Every path returns "void".
        /// </summary>
        public override object visit(SuperCallNode scn)
        {
            if (!(superExpected)) {
                this.error("Method super() must be the first statement in a constructor. ", scn);
            }
            superExpected = false;

            ClassSymbol superClass = curClass.getSuperClass();
            if (superClass == null) {
                this.error("No declared super class in '" + curClass.getName() + "'. ", scn);
                
                return sTable.get("void");
            }

            string[] paramArr = ParamUtils.makeTypeArray(scn.visitParams(this));
            MethodSymbol sym = superClass.getConstructor(paramArr);
            if (sym == null) {
                this.error("Constructor not found: '" + superClass.getName() + " ("
                        + ParamUtils.makeList(paramArr) + ")'. ", scn);

                return sTable.get("void");
            }

            checkAccess(sym, scn);

            scn.setSymbol(sym);

            return sTable.get("void");
        }

        public override object visit(MethodInvocNode min)
        {
            checkSuperCall(min);

            // Arguments are visited before the target. The method is chosen by name and argument
            // type names on the target's class.
            String[] paramArr = ParamUtils.makeTypeArray(min.visitParams(this));
            Symbol target = (Symbol)min.visitTarget(this);
            // Non-class targets, including "unknown", are reported as an undefined method.
            if (!(target is ClassSymbol))
            {
                this.error("Method not defined: '" + min.getName() + " ("
                        + ParamUtils.makeList(paramArr) + ")'. ", min);

                return sTable.get("unknown");
            }

            ClassSymbol targetClass = (ClassSymbol)target;
            MethodSymbol sym = targetClass.getMethod(min.getName(), paramArr);

            if (sym == null)
            {
                this.error("Method not defined: '" + min.getName() + " ("
                        + ParamUtils.makeList(paramArr) + ")'. ", min);

                return sTable.get("unknown");
            }

            checkAccess(sym, min);

            // set symbol
            min.setSymbol(sym);
            Symbol type = (Symbol)sTable.get(sym.getType());

            if (type == null)
            {
                return sTable.get("unknown");
            }
            else
            {
                return type;
            }
        }

        /// <summary>
        /// Only resolves the parameter's declared type, or "unknown" if the type is missing. There
        /// is nothing to compare, so the result is always "void".
        /// </summary>
        public override object visit(ArgNode an)
        {

            Symbol type = sTable.get(an.getType());
            Symbol typeDecl = curTable.get(an.getName());

            if (typeDecl == null)
            {
                string msg = "Parameter should be in symbol table: " + an.getName();
                throw new java.lang.RuntimeException(msg);
            }

            if (type == null)
            {
                this.error("Type '" + an.getType() + "' does not exist: ", an);
                typeDecl.resolveType(sTable.get("unknown"));
            }
            else
            {
                typeDecl.resolveType(type);
            }

            return sTable.get("void");
        }

        /// <summary>
        /// Leaving a class resets the scope directly to the global table, and curClass goes back to
        /// null.
        /// </summary>
        public override object visit(ClassNode cn)
        {
            curTable = cn.getSymbol().getSymbolTable();
            curClass = cn.getSymbol();
            cn.visitSlots(this);
            curClass = null;
            curTable = sTable;
            return sTable.get("void");
        }

        public override object visit(MethodNode mn)
        {
            MethodSymbol sym = mn.getSymbol();
            curTable = sym.getSymbolTable();

            // When the return type does not exist, type stays null and "unknown" is passed as the
            // expected return type, so a non-void method with no return still reports.
            Symbol type = sTable.get(mn.getType());
            if (type == null)
            {
                this.error("Type '" + mn.getType() + "' does not exist: ", mn);
                sym.resolveType(sTable.get("unknown"));
            } else {
                sym.resolveType(type);
            }

            visitParamsAndBody(mn, type ?? sTable.get("unknown"));
            
            // returned is set by any ReturnNode in the body, including one nested in an if, so one
            // return in any branch satisfies this check.
            if (!returned && type != sTable.get("void"))
            {
                this.error("Method does not return. ", mn);
            }
            return sTable.get("void");
        }

        public override object visit(ConstructorNode cn)
        {
            MethodSymbol sym = cn.getSymbol();
            curTable = sym.getSymbolTable();

            // A constructor whose name differs from the class is reported as a method without a
            // return type. Its table is popped and its body is not visited.
            if (!(cn.getName().Equals(curClass.getName())))
            {
                this.error("Method does not declare a return type: ", cn);
                curTable = curTable.getParent();
                return sTable.get("void");
            }

            sym.resolveType(sTable.get("void"));

            superExpected = true;
            visitParamsAndBody(cn, sTable.get("void"));

            // If the body had no statements, the flag is still true here, so this reports the
            // missing super call.
            checkSuperCall(cn);
            superExpected = false;

            return sTable.get("void");
        }

        public override object visit(ListNode ln)
        {
            ln.visitChildren(this);
            return sTable.get("void");
        }

        public override object visit(ForNode fn)
        {
            // The super check runs before the loop's own scope is entered. The test type is
            // checked only after the increment has also been visited.
            checkSuperCall(fn);
            curTable = fn.getSymbol().getSymbolTable();

            fn.visitInitExpr(this);
            var type = (Symbol)fn.visitTestExpr(this);
            fn.visitIncExpr(this);

            if (type != sTable.get("boolean"))
            {
                this.error("Test expression in for statement must be of type boolean, " +
                        "found: '" + type.getKey() + "' in expression: ", fn);
            }
            fn.visitLoopStmt(this);

            curTable = curTable.getParent();
            return sTable.get("void");
        }

        /// <summary>
        /// Only the test and the then-branch are visited.
        /// </summary>
        public override object visit(IfNode n)
        {
            checkSuperCall(n);
            var type = (Symbol)n.visitTest(this);

            if (type != sTable.get("boolean"))
            {
                this.error("Test expression in if statement must be of type boolean, " +
                        "found: '" + type.getKey() + "' in expression: ", n);
            }
            n.visitThen(this);

            return sTable.get("void");
        }

        public override object visit(PrintNode pn)
        {
            checkSuperCall(pn);

            Symbol type = (Symbol)pn.visitValue(this);
            if (type == sTable.get("void"))
            {
                this.error("Argument to print statement must have type: found 'void'. ", pn);
            }
            // The value's type name is recorded for code generation even when it is void.
            pn.setType(type.getName());

            return sTable.get("void");
        }

        /// <summary>
        /// A null result from visitValue means a bare `return;`, which is valid only in void
        /// methods. Type symbols are compared by reference, with the null literal allowed for class
        /// return types. Other results are treated as classes and compared with symbolEquals. For
        /// example, `return true;` in an int method is reported.
        /// </summary>
        public override object visit(ReturnNode rn)
        {
            checkSuperCall(rn);
            var tp = rn.visitValue(this);

            if (tp == null)
            {
                if (returnType != sTable.get("void"))
                {
                    this.error("Return type does not match method declaration " +
                            "expected: '" + returnType.getName() + "' found: 'void'. ", rn);
                }
            }
            else if (tp is TypeSymbol)
            {
                var retType = (TypeSymbol)tp;
                if (returnType is ClassSymbol && retType == sTable.get("null"))
                {
                    ; // OK to return null if return type is class type
                }
                else if (retType != returnType)
                {
                    this.error("Return type does not match method declaration " +
                            "expected: '" + returnType.getName() + "' found: '" + retType.getName() + "'. ", rn);
                }
            }
            else
            {
                var retType = (ClassSymbol)tp;
                if (!retType.symbolEquals(returnType))
                {
                    this.error("Return type does not match method declaration " +
                            "expected: '" + returnType.getName() + "' found: '" + retType.getName() + "'. ", rn);
                }
            }
            // Set even after a mismatch, so "Method does not return" is not reported on top of it.
            returned = true;
            return sTable.get("void");
        }

        public override object visit(ExitNode en)
        {
            checkSuperCall(en);

            return sTable.get("void");
        }

        /// <summary>
        /// Any non-void operand is accepted. The operand type names are recorded for code
        /// generation, and the result is always String.
        /// </summary>
        public override object visit(ConcatNode cn)
        {
            Symbol left = (Symbol)cn.visitLeft(this);
            Symbol right = (Symbol)cn.visitRight(this);

            if (left == sTable.get("void"))
            {
                this.error("Left argument to operator ++ must have type, " +
                          "found: 'void' in expression: ", cn);
            }
            if (right == sTable.get("void"))
            {
                this.error("Right argument to operator ++ must have type, " +
                        "found: 'void' in expression: ", cn);
            }

            // For code generation set types of children
            cn.setLeftType(left.getName());
            cn.setRightType(right.getName());

            return sTable.get("String");
        }

        /// <summary>
        /// Arithmetic operators need int operands and yield int.
        /// </summary>
        public override object visit(DivNode dn)
        {
            return visitBinaryOp("/", "int", dn);
        }

        public override object visit(AddNode an)
        {
            return visitBinaryOp("+", "int", an);
        }

        public override object visit(SubNode sn)
        {
            return visitBinaryOp("-", "int", sn);
        }

        public override object visit(MultNode mn)
        {
            return visitBinaryOp("*", "int", mn);
        }

        /// <summary>
        /// Logical operators need boolean operands and yield boolean.
        /// </summary>
        public override object visit(OrNode n)
        {
            return visitBinaryOp("||", "boolean", n);
        }

        public override object visit(AndNode an)
        {
            return visitBinaryOp("&&", "boolean", an);
        }

        public override object visit(EqNode en)
        {
            return visitEqStyleNode("==", en);
        }

        public override object visit(NotEqNode n)
        {
            return visitEqStyleNode("!=", n);
        }

        /// <summary>
        /// Unary minus needs int, and ! needs boolean.
        /// </summary>
        public override object visit(NegNode nn)
        {
            return visitUnaryOp("-", "int", nn);
        }

        public override object visit(NotNode nn)
        {
            return visitUnaryOp("!", "boolean", nn);
        }

        public override object visit(BooleanNode bn)
        {
            return sTable.get("boolean");
        }

        public override object visit(NumberNode nn)
        {
            return sTable.get("int");
        }

        public override object visit(StringNode n)
        {
            return sTable.get("String");
        }

        /// <summary>
        /// The null literal has its own "null" symbol, which ReturnNode accepts wherever a class
        /// type is expected.
        /// </summary>
        public override object visit(NullNode nn)
        {
            return sTable.get("null");
        }


    }
}
