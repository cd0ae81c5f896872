/*
 * Writes a label and a value to standard output, separated by one space, as in "Total 5". The
 * Println overloads end the text with a line separator and the printf overloads leave the output
 * on the same line; despite the name, printf does no format substitution. Each call wraps
 * System.out in a new PrintStream and does not close it.
 */
using System;
using java.io;
using java.lang;
using IKVM.Attributes;
namespace DorvoVia.IO
{
	public class Print : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 171, 107, 159, 9
		})]
		public static void Println(string str1, string str2)
		{
			PrintStream printStream;
			printStream = new PrintStream(java.lang.System.@out);
			string text;
			// A null str2 is appended as the text "null", so the line reads, for example, "Name
			// null".
			text = new StringBuilder().append(str1).append(" ").append(str2).toString();
			printStream.println(text);
		}

		[LineNumberTable(new byte[]
		{
			159, 157, 99, 107, 158
		})]
		public static void Println(string str, int i)
		{
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			string text = new StringBuilder().append(str).append(" ").append(i).toString();
			printStream.println(text);
		}
		[LineNumberTable(new byte[]
		{
			159, 137, 162, 107, 159, 9
		})]
		public static void Println(string str, char ch)
		{
			// The char is widened to its code and cast back before appending, so the character
			// itself is printed: ("Grade", 'A') gives "Grade A", not "Grade 65".
			int i = ch;
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			string text = new StringBuilder().append(str).append(" ").append((char)i).toString();
			printStream.println(text);
		}
		[LineNumberTable(new byte[]
		{
			159, 177, 107, 159, 10
		})]
		public static void Println(string str, double d)
		{
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			// Uses Java's decimal rendering, so 2.0 prints as "Ratio 2.0" and 1e10 as "Ratio
			// 1.0E10".
			string text = new StringBuilder().append(str).append(" ").append(d).toString();
			printStream.println(text);
		}
		[LineNumberTable(new byte[]
		{
			159, 183, 107, 159, 10
		})]
		public static void Println(string str, float f)
		{
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			string text = new StringBuilder().append(str).append(" ").append(f).toString();
			printStream.println(text);
		}
		[LineNumberTable(new byte[]
		{
			159, 190, 107, 159, 9
		})]
		public static void printf(string str, int i)
		{
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			string text = new StringBuilder().append(str).append(" ").append(i).toString();
			// print, not println: consecutive printf calls run together, so printf("a", 1) then
			// printf("b", 2) gives "a 1b 2".
			printStream.print(text);
		}
		[LineNumberTable(new byte[]
		{
			159, 129, 162, 107, 159, 9
		})]
		public static void printf(string str, char ch)
		{
			// The same widen-and-cast round trip as the char Println, so the character, not its
			// code, is printed.
			int i = ch;
			PrintStream printStream = new PrintStream(java.lang.System.@out);
			string text = new StringBuilder().append(str).append(" ").append((char)i).toString();
			printStream.print(text);
		}
		[LineNumberTable(new byte[]
		{
			11, 107, 159, 9
		})]
		public static void printf(string str1, string str2)
		{
			PrintStream printStream;
			printStream = new PrintStream(java.lang.System.@out);
			string text;
			text = new StringBuilder().append(str1).append(" ").append(str2).toString();
			printStream.print(text);
		}
	}
}
