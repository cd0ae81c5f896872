/*
 * Represents an explicit superclass constructor call with an optional argument list; semantic
 * analysis later attaches the resolved constructor symbol through setSymbol.
 */
using System;
using compiler;
using utils;
using StringBuilder = java.lang.StringBuilder;

namespace ast {
  public class SuperCallNode : ExprNode, InvocNode {
    /// <summary>
    /// Null when the call has no arguments; every accessor treats that as an empty list.
    /// </summary>
    private ListNode @params;
    private MethodSymbol symbol;
    public SuperCallNode(ListNode ln, int i1, int i2) : base(i1, i2) {
      this.@params = ln;
      symbol = null;
    }
    public override Object accept(Visitor v) {
      return v.visit(this);
    }
    public override String ToString() {
      return new StringBuilder().append("super(").append(ParamUtils.makeSourceList(@params)).append(")").ToString();
    }
    /// <summary>
    /// Visits each argument in source order and returns the visitor's results at matching indices,
    /// so super(a, b) yields a two-element array.
    /// </summary>
    public virtual Object[] visitParams(Visitor v) {
      if (null == @params) {
        return new Object[0];
      }
      Node[] nArr = @params.toArray();
      Object[] objArr = new Object[nArr.Length];
      for (int i = 0; i < nArr.Length; i++) {
        objArr[i] = nArr[i].accept(v);
      }
      return objArr;
    }
    public virtual Node[] getParams() {
      if (null == @params) {
        return new Node[0];
      }
      return @params.toArray();
    }
    public virtual int getNumberOfParams() {
      if (null == @params) {
        return 0;
      }
      // Builds an array only to count the arguments.
      return @params.toArray().Length;
    }
    public virtual void setSymbol(MethodSymbol ms) {
      symbol = ms;
    }
    public virtual MethodSymbol getSymbol() {
      return symbol;
    }
  }
}
