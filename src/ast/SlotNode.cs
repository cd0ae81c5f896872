/*
 * Abstract base for named class members, holding the access modifier, the declared type string and
 * the name alongside the source position.
 */
using System.Runtime.CompilerServices;
using compiler;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace ast
{
	public abstract class SlotNode : Node
	{
		 protected internal Modifier access;
		 protected internal string type;
		 protected internal string name;
		
		[LineNumberTable(new byte[]
		{
			159, 156, 108, 103, 103, 103
		})]
		
		
		
		
		
		public SlotNode(string str1, Modifier m, string str2, int i1, int i2):base(i1,i2)
		{
			
			
			
			
			this.access = m;
			this.type = str2;
			// The constructor takes the name first and the type third, so its first string becomes
			// the name and its second the type.
			this.name = str1;
		}
		
		public virtual string getName()
		{
			
			return this.name;
		}
		
		public virtual Modifier getAccess()
		{
			
			return this.access;
		}
	}
}
