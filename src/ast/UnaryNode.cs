/*
 * Base for expressions with one operand, letting visitors descend into that child on demand.
 */
using System;
using compiler;

namespace ast {
  public abstract class UnaryNode : ExprNode {
    protected internal Node child;
    public UnaryNode(Node n, int i1, int i2) : base(i1, i2) {
      child = n;
    }
    public virtual Object visitChild(Visitor v) {
      return child.accept(v);
    }
  }
}
