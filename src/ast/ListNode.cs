/*
 * Builds sequences as a binary tree of ListNode pairs, where each side may be another ListNode, a
 * plain node or null. toArray and size flatten that tree left to right, treating nested ListNodes
 * as containers and null sides as absent, so callers see one flat, ordered list. visitChildren
 * does not flatten: it hands the visitor the two sides directly, so a nested ListNode is reached
 * through its own accept.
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
	public sealed class ListNode : Node
	{
		protected internal Node left;
		protected internal Node right;
		
		[LineNumberTable(new byte[]
		{
			159, 158, 106, 103, 103
		})]
		
		public ListNode(Node n1, Node n2):base(0,0)
		{
			
			// The base call fixes the position at 0,0, so a list carries no source location of its
			// own.
			this.left = n1;
			this.right = n2;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 190, 112, 135, 134, 136, 141, 113,
			103, 42, 134, 130, 141, 136, 141, 113,
			103, 42, 134, 130, 173
		})]
		
		
		public Node[] toArray()
		{
			// When both sides are null the result is an empty array, never null.
			if ((this.left == null) && (this.right == null))
			{
				return new Node[0];
			}
			Vector localVector = new Vector();
			if (this.left != null)
			{
				// Nested lists are flattened recursively, so ListNode(ListNode(a, b), c) yields
				// [a, b, c].
				if ((this.left is ListNode))
				{
					Node[] arrayOfNode1 = ((ListNode)this.left).toArray();
					for (int k = 0; k < arrayOfNode1.Length; k++)
					{
						localVector.add(arrayOfNode1[k]);
					}
				}
				else
				{
					localVector.add(this.left);
				}
			}
			if (this.right != null)
			{
				if ((this.right is ListNode))
				{
					Node[] arrayOfNode2 = ((ListNode)this.right).toArray();
					for (int m = 0; m < arrayOfNode2.Length; m++)
					{
						localVector.add(arrayOfNode2[m]);
					}
				}
				else
				{
					localVector.add(this.right);
				}
			}
			// Vector keeps insertion order, so every element from the left side comes before any
			// element from the right.
			return (Node[])localVector.toArray(new Node[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(31)]
		
		public override object accept(Visitor v)
		{
			return v.visit(this);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			31, 98, 136, 109, 149, 132, 136, 109,
			149, 164
		})]
		
		
		public int size()
		{
			// Counts leaves the same way toArray collects them, so size() matches
			// toArray().Length; for example, ListNode(a, ListNode(b, null)) gives 1 + 1 = 2.
			int i = 0;
			if (this.left != null)
			{
				if ((this.left is ListNode))
				{
					i += ((ListNode)(object)this.left).size();
				}
				else
				{
					i++;
				}
			}
			if (this.right != null)
			{
				if ((this.right is ListNode))
				{
					i += ((ListNode)(object)this.right).size();
				}
				else
				{
					i++;
				}
			}
			return i;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 165, 104, 109, 104, 109
		})]
		
		
		public void visitChildren(Visitor v)
		{
			// The children's visitor results are discarded; only the side effects on the visitor
			// matter here.
			if (this.left != null)
			{
				this.left.accept(v);
			}
			if (this.right != null)
			{
				this.right.accept(v);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159, 178, 112, 102, 104, 110, 104, 142
		})]
		
		
		public override string toString()
		{
			// With one side null, the other side is printed alone with no stray newline; with two
			// sides, they are joined by a newline.
			if ((this.left == null) && (this.right == null))
			{
				return "";
			}
			if (this.left == null)
			{
				return java.lang.Object.instancehelper_toString(this.right);
			}
			if (this.right == null)
			{
				return java.lang.Object.instancehelper_toString(this.left);
			}
			return new StringBuilder().append(this.left).append("\n").
				append(this.right).toString();
		}
	}
}
