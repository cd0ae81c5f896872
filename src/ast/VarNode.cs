/*
 * Represents a variable name in an expression, which analysis binds to either a local variable
 * symbol or a field symbol, along with a type.
 */
using System;
using compiler;

namespace ast {
  public class VarNode : ExprNode {
    private String name;
    private Symbol type;
    private VarSymbol symbol;
    /// <summary>
    /// Set only by setFieldSymbol and never cleared, so it decides which symbol getter succeeds.
    /// </summary>
    private bool field;
    private FieldSymbol fieldSymbol;
    public static String THIS = "this";
    // Class-initialisation trigger, called before the class is first used.
    public static void ir() { }
    public VarNode(String str, int i1, int i2) : base(i1, i2) {
      type = null;
      symbol = null;
      field = false;
      fieldSymbol = null;
      name = str;
    }
    public override Object accept(Visitor v) {
      return v.visit(this);
    }
    public virtual bool isThis() {
      return name.Equals(THIS);
    }
    public override String ToString() {
      return name;
    }
    public virtual String getName() {
      return name;
    }
    public override String getType() {
      if (null == type) {
        // A node whose type was never set reports "unknown" rather than failing.
        return "unknown";
      }
      return type.getName();
    }
    public virtual Symbol getTypeSymbol() {
      return type;
    }
    public virtual void setType(Symbol s) {
      type = s;
    }
    public virtual void setSymbol(VarSymbol vs) {
      symbol = vs;
    }
    public virtual VarSymbol getSymbol() {
      // Once the node is bound as a field, the variable symbol is unavailable and this throws.
      if (field) {
        String ex = "Attempt to get variable symbol, but only has field symbol";
        throw new java.lang.RuntimeException(ex);
      }
      return symbol;
    }
    public virtual bool isField() {
      return field;
    }
    public virtual FieldSymbol getFieldSymbol() {
      if (!field) {
        String ex = "Attempt to get field symbol, but only has variable symbol";
        throw new java.lang.RuntimeException(ex);
      }
      return fieldSymbol;
    }
    public virtual void setFieldSymbol(FieldSymbol fs) {
      // Switches the node to field mode for good; a variable symbol set earlier stays stored but
      // can no longer be read.
      field = true;
      fieldSymbol = fs;
    }
  }
}
