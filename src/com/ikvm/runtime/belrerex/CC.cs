/*
 * Builds a cross-reference of the words in a text file, then writes the file's text out again as a
 * .java file. The constructor splits each line into tokens and records the line numbers of each
 * token, in keywordsTable for keywords and in otherWords for the rest. It prints both tables
 * through printMap, which empties them, and then calls codegenerate. codegenerate reads the file
 * again, strips marker sequences from each line, and writes the remaining text only if some line
 * is exactly a marker.
 */
using java.util;


namespace com.ikvm.runtime.belrerex
{

	public class CC : java.lang.Object
	{
		/// <summary>
		/// Only the first 48 entries go into keywordsTable. The last five are the markers
		/// codegenerate looks for, so the cross-reference counts them under otherWords.
		/// </summary>
		private string[] keywords;
		[global::IKVM.Attributes.Signature("Ljava/util/HashMap<Ljava/lang/String;Ljava/util/ArrayList<Ljava/lang/Integer;>;>;")]
		internal HashMap keywordsTable;
		[global::IKVM.Attributes.Signature("Ljava/util/HashMap<Ljava/lang/String;Ljava/util/ArrayList<Ljava/lang/Integer;>;>;")]
		internal HashMap otherWords;
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/util/ArrayList<Ljava/lang/Integer;>;>;)V")]
		public static void printMap(Map m)
		{
			// Each entry is removed after printing, so the map is empty afterwards; the order is
			// the HashMap's, which is unspecified.
			global::java.util.Iterator it = m.entrySet().iterator();
			while (it.hasNext())
			{
				Map.Entry pair = (Map.Entry) it.next();
				// One line per distinct word: the word, then the line numbers it stands on.
				global::java.lang.System.@out.println(global::java.lang.String.valueOf(pair.getKey()) + " = " + global::java.lang.String.valueOf(pair.getValue()));
				
				it.remove();
				// avoids a ConcurrentModificationException
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void codegenerate(string str)
		{
			global::java.util.Scanner sc = null;
			try {
				sc = new global::java.util.Scanner(new global::java.io.File(str));
			}
			catch (global::java.io.FileNotFoundException e) {
				e.printStackTrace();
				return;
			}
			global::java.util.ArrayList l1 = new global::java.util.ArrayList();
			global::java.util.ArrayList l2 = new global::java.util.ArrayList();
			while (sc.hasNextLine())
			{
				string s = sc.nextLine();
				// Each alternative matches a marker whose last character may repeat. The pieces
				// between markers go to l1, so "a<%b" gives "a" and "b". A line holding only a
				// marker gives no piece, because split drops trailing empty strings.
				string[] arr_k1 = global::java.lang.String.instancehelper_split(s, "\\<DorvoVia>+|\\?>+|\\<%+|\\%>+|\\<IMPORT>+");
				// The inner ^ anchors match only at the start of the line, so the pattern fails
				// once a marker is consumed. Each line therefore reaches l2 whole, and the checks
				// below compare entire lines with the markers.
				string[] arr_k2 = global::java.lang.String.instancehelper_split(s, "^\\<DorvoVia>+^\\?>+^\\<%+^\\%>+^\\<IMPORT>+");
				string[] array = arr_k1;
				int num = array.Length;
				int j;
				for (j = 0; j < num; j++)
				{
					string s2 = array[j];
					l1.add(s2);
				}
				array = arr_k2;
				num = array.Length;
				for (j = 0; j < num; j++)
				{
					string s3 = array[j];
					l2.add(s3);
				}
			}
			int flg = 0;
			global::java.util.ArrayList arr = new global::java.util.ArrayList();
			string Fname = str;
			// For example, "a.dorvovia" becomes "a.java"; a name without ".dorvovia" gets ".java" added,
			// so the source is never the output.
			string p = Fname.Replace(".dorvovia", ".java");
			if (p == Fname)
				p = Fname + ".java";
			global::java.io.DataOutputStream os = null;
			try
			{
				os = new global::java.io.DataOutputStream(new global::java.io.FileOutputStream(p));
				// A line counts only when it equals a marker exactly. An <IMPORT> line writes six
				// import statements with no line breaks between them, ahead of all body text.
				for (int z = 0; z <= l2.size() - 1; z++)
				{
					if (global::java.lang.String.instancehelper_equals((string) l2.get(z), "<DorvoVia>"))
					{
						int temp = 1;
						arr.add(java.lang.Integer.valueOf(temp));
					}
					else if (global::java.lang.String.instancehelper_equals((string) l2.get(z), "<IMPORT>"))
					{
						int temp2 = 1;
						arr.add(java.lang.Integer.valueOf(temp2));
						os.writeBytes("import  DorvoVia.IO.*;");
						os.writeBytes("import java.util.*;");
						os.writeBytes("import java.io.*;");
						os.writeBytes("import java.io.File;");
						os.writeBytes("import java.rmi.*;");
						os.writeBytes("import  java.awt.*;");
					}
					else if (global::java.lang.String.instancehelper_equals((string) l2.get(z), "<%"))
					{
						int temp3 = 1;
						arr.add(java.lang.Integer.valueOf(temp3));
					}
					if (global::java.lang.String.instancehelper_equals((string) l2.get(z), "%>"))
					{
						int temp4 = 1;
						arr.add(java.lang.Integer.valueOf(temp4));
					}
					if (global::java.lang.String.instancehelper_equals((string) l2.get(z), "?>"))
					{
						int temp5 = 1;
						arr.add(java.lang.Integer.valueOf(temp5));
					}
				}
				// With no marker line arr is empty and no text is written. Every value added to arr
				// is 1 or -1, so a first one always passes this test.
				if (arr.size() > 0 && java.lang.Integer.parseInt(arr.get(0).ToString()) >= 0)
				{
					// Each piece from l1 becomes its own CRLF-terminated line, so text after a
					// mid-line marker starts a new output line.
					for (int i2 = 0; i2 <= l1.size() - 1; i2++)
					{
						if (flg < 0)
						{
							int temp6 = -1;
							arr.add(java.lang.Integer.valueOf(temp6));
							global::java.lang.System.@out.println("SYNTAX  ERROR");
						}
						if (flg >= 0)
						{
							os.writeBytes((string) l1.get(i2) + "\r\n");
						}
					}
				}
				os.close();
			}
			catch (global::java.io.IOException) {
			}
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CC(string str)
		{
			this.keywords = new string[]
			{
				"abstract",
				"boolean",
				"byte",
				"case",
				"catch",
				"char",
				"class",
				"continue",
				"default",
				"do",
				"double",
				"else",
				"extends",
				"final",
				"finally",
				"float",
				"for",
				"if",
				"implements",
				"import",
				"instanceof",
				"int",
				"interface",
				"long",
				"native",
				"new",
				"package",
				"private",
				"protected",
				"public",
				"return",
				"short",
				"static",
				"super",
				"switch",
				"synchronized",
				"this",
				"throw",
				"throws",
				"transient",
				"try",
				"void",
				"volatile",
				"main",
				"while",
				"false",
				"true",
				"null",
				"<DorvoVia>",
				"<IMPORT>",
				"<%",
				"?>",
				"%>"
			};
			this.otherWords = new HashMap();
			global::java.util.Scanner sc = null;
			int linenum = 0;
			try {
				sc = new global::java.util.Scanner(new global::java.io.File(str));
			}
			catch (global::java.io.FileNotFoundException e) {
				e.printStackTrace();
				// With no such file, keywordsTable stays null and nothing is printed or generated.
				return;
			}
			this.keywordsTable = new HashMap();
			for (int i = 0; i < 48; i++)
			{
				this.keywordsTable.put(this.keywords[i], new ArrayList());
			}
			while (sc.hasNextLine())
			{
				linenum++;
				string s = sc.nextLine();
				// Splits at runs of whitespace, dots, semicolons, parentheses, quotes, colons and
				// '[', and at each single ']'. A blank line yields one empty token, so the empty
				// string is listed under otherWords.
				string[] array = global::java.lang.String.instancehelper_split(s, "\\s+|\\.+|\\;+|\\(+|\\)+|\\\"+|\\:+|\\[+|\\]");
				string[] array2 = array;
				int num = array2.Length;
				int j;
				for (j = 0; j < num; j++)
				{
					string s2 = array2[j];
					object obj = this.keywordsTable.get(s2);
					ArrayList l;
					if (obj == null)
					{
						obj = this.otherWords.get(s2);
						if (obj == null)
						{
							// Each further occurrence adds its line number to the word's list. For
							// example, "int" on lines 2 and 5 ends with [2, 5].
							l = new ArrayList();
							l.add(java.lang.Integer.valueOf(linenum));
							this.otherWords.remove(s2);
							this.otherWords.put(s2, l);
						}
						else
						{
							this.otherWords.remove(s2);
							l = (ArrayList) obj;
							l.add(java.lang.Integer.valueOf(linenum));
							this.otherWords.remove(s2);
							this.otherWords.put(s2, l);
						}
					}
					else
					{
						this.keywordsTable.remove(s2);
						l = (ArrayList) obj;
						l.add(java.lang.Integer.valueOf(linenum));
						this.otherWords.remove(s2);
						this.keywordsTable.put(s2, l);
					}
				}
			}
			java.lang.System.@out.println("Keywords:");
			printMap(this.keywordsTable);
			java.lang.System.@out.println();
			java.lang.System.@out.println("Other Words:");
			printMap(this.otherWords);
			// Runs after the maps were printed and emptied, and reopens the file by its path.
			codegenerate(str);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void printList(List l)
		{
			// Every element, the last included, is followed by ", ", with no newline: a list [2,
			// 5] prints "2, 5, ".
			global::java.util.Iterator it = l.iterator();
			while (it.hasNext())
			{
				object obj = it.next();
				global::java.lang.System.@out.print(global::java.lang.String.valueOf(obj) + ", ");
			}
		}
	}
}
