/*
 * Abstract base for every syntax tree node. It stores the source line and column given at
 * construction and requires each subclass to dispatch itself to a Visitor through accept. getType
 * defaults to "void", and expression subclasses override it.
 */
using System;
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace ast
{
	public abstract class Node : java.lang.Object
	{
		protected internal int lineNumber;
		
		protected internal int colNumber;
		
		[LineNumberTable(new byte[]
		{
			159, 160, 104, 103, 103
		})]
		
		
		protected internal Node(int i1, int i2)
		{
			
			
			this.lineNumber = i1;
			this.colNumber = i2;
		}
		
		public virtual string getType()
		{
			return "void";
		}
		
		public abstract object accept(Visitor v);
		
		
		public virtual int getLineNumber()
		{
			return this.lineNumber;
		}
		
		
		public virtual int getColumnNumber()
		{
			return this.colNumber;
		}
	}
}
