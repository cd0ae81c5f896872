/*
 * Holds three banner strings in public static fields. The static constructor assigns them and
 * prints each on its own line, so the banner appears once, on first use of the type.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;

namespace DorvoVia
{
	public class output : java.lang.Object
	{
		public static string s1;

		public static string s2;

		public static string s3;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(3)]
		public output()
		{
		}

		[LineNumberTable(new byte[] { 159, 149, 138, 138, 234, 69, 127, 9, 127, 9, 191, 11 })]
		static output()
		{
			s1 = "DORVOVIA   VERSION  1.3 ";
			s2 = "Copy  Right  2015 all  rights  reserved";
			s3 = "Created  by    Contoso  Software ,Alex  Doe ";
			java.lang.System.@out.println("" + s1);
			java.lang.System.@out.println("" + s2);
			java.lang.System.@out.println("" + s3);
		}
	}
}
