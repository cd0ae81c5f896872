/*
 * Represents a binary subtraction expression, dispatching to the visitor's subtraction overload
 * and printing itself as source text.
 */
using System;
using compiler;
using StringBuilder = java.lang.StringBuilder;

namespace ast {
  public class SubNode : BinaryNode {
    public SubNode(ExprNode en1, ExprNode en2, int i1, int i2) : base(en1, en2, i1, i2) {
    }
    public override Object accept(Visitor v) {
      return v.visit(this);
    }
    public override String ToString() {
      // Renders as "left - right".
      return new StringBuilder().append(left).append(" - ").append(right).ToString();
    }
  }
}
