/*
 * Models a class in the symbol table: it resolves its named superclass, answers method and field
 * lookups by walking up the superclass chain, and builds slot tables mapping positions to global
 * field and method numbers. Resolution must succeed before lookups reach ancestors, and
 * createOffsetTables must run before any offset, slot or count query. The inherited mark field
 * tracks resolution: 1 while in progress, 2 after failure, 0 after success.
 */
using System;
using System.Collections;
using ast;
using utils;
using PrintWriter = java.io.PrintWriter;
using StringBuilder = java.lang.StringBuilder;

namespace compiler {
  public class ClassSymbol : Symbol {
    private ClassSymbol superClass;
    private String unresolvedSuperClass;
    /// <summary>
    /// Stays -1 until setClassNumber assigns a number.
    /// </summary>
    private int classNumber = -1;
    private SymbolTable sTable;
    /// <summary>
    /// Slot index to global field number; inherited fields occupy the lowest slots.
    /// </summary>
    private int[] fieldOffsets;
    /// <summary>
    /// Slot index to global method number; inherited methods come first, then own methods, then own
    /// constructors.
    /// </summary>
    private int[] methodOffsets;
    public override bool isResolved() {
      // "Object" is the root and counts as resolved without a superclass.
      return (null != superClass || name.Equals("Object"));
    }
    public virtual bool resolveSuperClass(SymbolTable st, 
                                          PrintWriter pw) {
      if (isResolved()) {
        return true;
      }
      // A class that already failed is not retried and prints nothing further.
      if (2 == mark) {
        return false;
      }
      // Marking in progress lets a cycle be detected when the chain leads back here.
      mark = 1;
      Symbol s = st.get(unresolvedSuperClass);
      if (null == s) {
        pw.println(new StringBuilder().append("Attempt to ").append("extend undefined class: '").append(symbolDecl).
                   append("' on line ").append(symbolDecl.getLineNumber()).append(", column ").
                   append(symbolDecl.getColumnNumber()).ToString());
        mark = 2;
        return false;
      }
      if (s is ClassSymbol == false) {
        pw.println(new StringBuilder().append("Attempt to extend non-").append("class symbol: '").append(symbolDecl).
                   append("' on line ").append(symbolDecl.getLineNumber()).append(", column ").
                   append(symbolDecl.getColumnNumber()).ToString());
        mark = 2;
        return false;
      }
      // Example: A extends B and B extends A; resolving A marks A as 1 and recurses into B, which
      // finds A still marked 1, so B reports the cycle and both end up marked 2.
      if (1 == s.mark) {
        pw.println(new StringBuilder().append("Circular inheritance: '").append(symbolDecl).
                   append("' on line ").append(symbolDecl.getLineNumber()).append(", column ").
                   append(symbolDecl.getColumnNumber()).ToString());
        mark = 2;
        return false;
      }
      // Ancestors resolve first, so superClass is set only once the whole chain up to Object has
      // resolved.
      bool b = ((ClassSymbol)s).resolveSuperClass(st, pw);
      if (b) {
        mark = 0;
        superClass = (ClassSymbol)s;
      }
      else {
        mark = 2;
      }
      return b;
    }
    public override bool symbolEquals(Symbol s) {
      // The null literal's type matches every class.
      if (s.getName().Equals("null") && s is TypeSymbol) {
        return true;
      }
      if (s is ClassSymbol == false) {
        return false;
      }
      ClassSymbol cs = (ClassSymbol)s;
      if (name.Equals(cs.name)) {
        return true;
      }
      if (null == superClass) {
        return false;
      }
      // Tests whether s is this class or an ancestor: for C extends B, C.symbolEquals(B) fails on
      // names and then succeeds at B.
      return superClass.symbolEquals(s);
    }
    public virtual MethodSymbol getMethod(String str, 
                                          String[] strarr) {
      MethodSymbol ms = sTable.getMethod(str, strarr);
      if (null != ms || null == superClass) {
        return ms;
      }
      return superClass.getMethod(str, strarr);
    }
    public virtual FieldSymbol getField(String str) {
      Symbol s = sTable.get(str);
      // A same-named entry that is not a field is skipped and the search continues upward; a miss
      // at the root returns null.
      if (null != s && s is FieldSymbol || null == superClass) {
        return s as FieldSymbol;
      }
      return superClass.getField(str);
    }
    /// <summary>
    /// Recursing before adding puts ancestor fields first, so an inherited field keeps the same
    /// slot in every subclass.
    /// </summary>
    private void getFields(ArrayList vect) {
      if (null != superClass) {
        superClass.getFields(vect);
      }
      Symbol[] sarr = sTable.toArray();
      for (int i = 0; i < sarr.Length; i++) {
        if (sarr[i] is FieldSymbol) {
          vect.Add(sarr[i]);
        }
      }
    }
    private void getMethods(ArrayList vect) {
      if (null != superClass) {
        superClass.getMethods(vect);
      }
      Symbol[] sarr = sTable.toArray();
      for (int i = 0; i < sarr.Length; i++) {
        if (sarr[i] is MethodSymbol && !((MethodSymbol)sarr[i]).isConstructor()) {
          vect.Add(sarr[i]);
        }
      }
    }
    /// <summary>
    /// Unlike getMethods, this does not recurse into the superclass.
    /// </summary>
    private void getConstructors(ArrayList vect) {
      Symbol[] sarr = sTable.toArray();
      for (int i = 0; i < sarr.Length; i++) {
        if (sarr[i] is MethodSymbol && ((MethodSymbol)sarr[i]).isConstructor()) {
          vect.Add(sarr[i]);
        }
      }
    }
    public ClassSymbol(String str1, String str2, Node n, 
                       SymbolTable st) : base(str1, "void", n) {
      unresolvedSuperClass = str2;
      sTable = st;
      sTable.setParentEntry(this);
    }
    public ClassSymbol(String str, ClassSymbol cs, SymbolTable st) : base(str, "void", null) {
      superClass = cs;
      sTable = st;
      if (null != sTable) {
        sTable.setParentEntry(this);
      }
    }
    public virtual MethodSymbol getConstructor(String[] strarr) {
      // First tries an exact key built from the class name and parameter type list, then falls
      // back to the table's own method matching; ancestors are never searched.
      Symbol s = sTable.get(new StringBuilder().append(name).append(" (").append(ParamUtils.makeList(strarr)).append(")").ToString());
      if (null != s) {
        return (MethodSymbol)s;
      }
      MethodSymbol ms = sTable.getMethod(name, strarr);
      if (null != ms) {
        return ms;
      }
      return null;
    }
    public virtual int getMethodNumber(int i) {
      // The slot holds a global method number; its symbol is fetched and looked up again by name
      // and parameter types through this class, so an override here or in a nearer ancestor
      // supplies the number returned.
      int j = methodOffsets[i];
      MethodSymbol ms1 = NumberGenerator.getInstance().getMethod(j);
      MethodSymbol ms2 = getMethod(ms1.getName(), ms1.getParamTypeArray());
      return ms2.getMethodNumber();
    }
    public virtual int getFieldOffset(int j) {
      // Linear search for the global number j, returning its slot or -1; with offsets {4, 7, 9},
      // getFieldOffset(7) returns 1.
      for (int i = 0; i < fieldOffsets.Length; i++) {
        if (fieldOffsets[i] == j) {
          return i;
        }
      }
      return -1;
    }
    public virtual int getFieldNumber(int i) {
      return fieldOffsets[i];
    }
    public virtual int getMethodOffset(int j) {
      for (int i = 0; i < methodOffsets.Length; i++) {
        if (methodOffsets[i] == j) {
          return i;
        }
      }
      return -1;
    }
    public virtual void createOffsetTables() {
        ArrayList vect = new ArrayList();
      getFields(vect);
      fieldOffsets = new int[vect.Count];
      for (int i = 0; i < vect.Count; i++) {
        fieldOffsets[i] = ((FieldSymbol)vect[i]).getFieldNumber();
      }
      vect.Clear();
      getMethods(vect);
      getConstructors(vect);
      methodOffsets = new int[vect.Count];
      for (int i = 0; i < vect.Count; i++) {
        methodOffsets[i] = ((MethodSymbol)vect[i]).getMethodNumber();
      }
    }
    public virtual bool checkReturnTypes(PrintWriter pw) {
      if (null == superClass) {
        return true;
      }
      // Checks continue after a mismatch so every conflicting method in this class is reported.
      bool b = true;
      Symbol[] symarr = sTable.toArray();
      for (int i = 0; i < symarr.Length; i++) {
        if (symarr[i] is MethodSymbol) {
          MethodSymbol ms1 = (MethodSymbol)symarr[i];
          if (!ms1.isConstructor()) {
            MethodSymbol ms2 = superClass.getMethod(ms1.getName(), ms1.getParamTypeArray());
            if (ms2 != null && false == ms2.getType().Equals(ms1.getType())) {
              pw.println(new StringBuilder().append("  Method '").append(ms1.getKey()).append("' in class '").
                         append(getName()).append("' over rides method with different return type.").ToString());
              b = false;
            }
          }
        }
      }
      return b;
    }
    public virtual int getNumberOfMethods() {
      return methodOffsets.Length;
    }
    public virtual int getNumberOfFields() {
      return fieldOffsets.Length;
    }
    public override String getKind() {
      return "class";
    }
    public virtual SymbolTable getSymbolTable() {
      return sTable;
    }
    public virtual ClassSymbol getSuperClass() {
      return superClass;
    }
    public virtual int getClassNumber() {
      return classNumber;
    }
    public virtual void setClassNumber(int i) {
      classNumber = i;
    }
  }
}
