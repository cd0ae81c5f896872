/*
 * Reads a serialized table object from a file under /mnt/sda2/, splits its string form into
 * whitespace-separated tokens, and runs one command chosen by the first argument of deserialize:
 * listing, sorting, selecting one row, inserting, or encrypting and decrypting data. Insert writes
 * back through add, and EncryptData through Encrypt, which both hand objects to CSerializeDB.
 * Encrypt stores under the table name plus "1", the same name Decrypt passes to WDBADZ. Every
 * table file name goes through tablePath before it is opened. The static fields are shared by all
 * calls and are overwritten or accumulated across them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace DorvoVia.WDBA{
public sealed partial class InheritanceInterpreters:java.lang.Object
{
	public static void ia(){}
	/// <summary>
	/// Token counter for deserialize; it is reset to zero at the start of each read and, being
	/// static, is shared by all callers.
	/// </summary>
	internal static int i1;
	internal static int j;
	/// <summary>
	/// Counts column names seen by Insert; nothing in this class resets it, so it keeps growing
	/// across Insert calls.
	/// </summary>
	public static int ty;
	public string lockpwd;
	public string pwd;
	/// <summary>
	/// Replaced with a new instance on every add or Encrypt call.
	/// </summary>
	internal static DorvoVia.WDBA.CSerializeDB ob;
	internal static java.io.ObjectOutputStream ob1;
	/// <summary>
	/// Null when the process has no console; every prompt in deserialize checks for that before
	/// printing.
	/// </summary>
	internal static java.io.Console console = global::java.lang.System.console();

	/// <summary>
	/// Serializes obj under the name str; any failure is printed and then rethrown to the caller,
	/// unlike Encrypt and Decrypt.
	/// </summary>
	public static void add(object obj, string str)
	{
		try
		{
			ob = (new DorvoVia.WDBA.CSerializeDB());
			ob.serialize(obj, str);
		}
		catch (System.Exception v0)
		{
			System.Exception error = v0;
			global::java.lang.System.@out.println("" +error);
			throw;
		}
	}

	public static void Encrypt(object obj, string str)
	{
		try
		{
			ob = (new DorvoVia.WDBA.CSerializeDB());
			// The encrypter is constructed from the same text it then encrypts.
			DorvoVia.WDBA.StringEncrypter encrypter = (new DorvoVia.WDBA.StringEncrypter(java.lang.Object.instancehelper_toString(obj)));
			string encrypted = encrypter.encrypt(java.lang.Object.instancehelper_toString(obj));
			// Stored under the table name with "1" appended, e.g. "users" becomes "users1", so the
			// table file itself is not overwritten; Decrypt reads the same name back.
			ob.serialize(encrypted, (str+"1"));
		}
		catch (System.Exception v0)
		{
			System.Exception error = v0;
			// Failures are printed and swallowed; nothing is returned or rethrown.
			global::java.lang.System.@out.println("" +error);
		}
	}

	public static void Decrypt(string str, object obj)
	{
		try
		{
			DorvoVia.WDBA.WDBADZ reader = (new DorvoVia.WDBA.WDBADZ());
			// Reads the "1"-suffixed name written by Encrypt, passing obj along; failures are
			// printed and not rethrown.
			DorvoVia.WDBA.WDBADZ.deserialize((str+"1"), obj);
		}
		catch (System.Exception v0)
		{
			global::java.lang.System.@out.println("" +v0);
		}
	}

	public InheritanceInterpreters()
	{
		lockpwd = " ";
		pwd = " ";
	}

	/// <summary>
	/// Builds the table file path and rejects names whose canonical form leaves the directory, e.g.
	/// "../x" resolves outside it and throws IOException, which deserialize catches and prints.
	/// </summary>
	private static string tablePath(string name, string ext)
	{
		string path = "/mnt/sda2/"+name+ext;
		string dir = (new java.io.File("/mnt/sda2/")).getCanonicalPath();
		// Appending the separator stops a sibling directory whose name merely begins with the same
		// text from passing the prefix check.
		if (!(new java.io.File(path)).getCanonicalPath().StartsWith(dir + java.io.File.separator, StringComparison.Ordinal))
			throw new java.io.IOException("Invalid table name: " + name);
		return path;
	}

	/// <summary>
	/// Reads table str2, runs the command named in str1 (exact, case-sensitive match; an unknown or
	/// empty command only prints the banner and reads), and returns the table's string form. str3
	/// is used only by Select as a 1-based row number; ll1 and ll2 only by Insert as column names
	/// and values.
	/// </summary>
	public static string deserialize(string str1, string str2, string str3, java.util.LinkedList ll1, java.util.LinkedList ll2)
	{
		global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
		global::java.lang.System.@out.println("    W      D   B  A     D A T A B A S E   Non sql(*)  Nordvale  copy right 2014 @  all  rights   reserved");
		global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
		// Returned unchanged as " " when the read fails before the table is loaded.
		string ss = " ";
		java.io.FileInputStream fileStream = null;
		java.io.ObjectInputStream objectStream = null;
		try
		{
			fileStream = (new java.io.FileInputStream(tablePath(str2, ".wdba")));
			objectStream = (new java.io.ObjectInputStream(fileStream));
			object table = objectStream.readObject();
			ss = global::java.lang.Object.instancehelper_toString(table);
			java.util.TreeSet tableSet = (new java.util.TreeSet());
			// Splits on whitespace only, so a value containing spaces becomes several tokens.
			java.util.StringTokenizer strtok = (new java.util.StringTokenizer(global::java.lang.Object.instancehelper_toString(table)));
			java.util.HashMap tokenMap = (new java.util.HashMap());
			i1 = 0;
			do
			{
				if (!strtok.hasMoreTokens())
					break;
				tokenMap.put(global::java.lang.Integer.valueOf(i1), strtok.nextToken());
				i1++;
				global::java.lang.System.@out.println("");
			}
			while (true);
			java.util.Set st = tokenMap.entrySet();
			global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
			java.util.HashMap ht1 = (new java.util.HashMap());
			int outpu = 0;
			if (str1.Equals("SelectAll"))
			{
				java.util.Iterator entries = st.iterator();
				do
				{
					if (!entries.hasNext())
						break;
					java.util.Map.Entry entry = (java.util.Map.Entry)entries.next();
					// Each token is cut at its first "{" and then at its first "}", trimmed, and
					// has =, commas and brackets replaced by spaces; e.g. "[name=Ann," becomes "
					// name Ann ".
					java.util.StringTokenizer beforeBrace = (new java.util.StringTokenizer(java.lang.Object.instancehelper_toString(entry.getValue()), "{"));
					string head = beforeBrace.nextToken();
					java.util.StringTokenizer beforeClose = (new java.util.StringTokenizer(head, "}"));
					string strtok_2 = beforeClose.nextToken();
					strtok_2 = strtok_2.Trim();
					string str = strtok_2.Replace("=", " ");
					string strtok_3 = str.Replace(",", " ");
					string strtok_4 = strtok_3.Replace("[", " ");
					string strtok_5 = strtok_4.Replace("]", " ");
					outpu++;
					ht1.put(global::java.lang.Integer.valueOf(outpu), strtok_5);
				}
				while (true);
				// Keys run from 1 to the entry count, so each stored entry is printed once,
				// followed by "|".
				for(int out1 = 1; out1 <= ht1.size(); out1++)
				{
					global::java.lang.System.@out.print((" "+ht1.get(global::java.lang.Integer.valueOf(out1))));
					global::java.lang.System.@out.print("|");
				}
			}else if (str1.Equals("Insert"))
			{
				java.util.ArrayList an1 = (new java.util.ArrayList());
				java.util.ArrayList an2 = (new java.util.ArrayList());
				new java.io.BufferedReader((new java.io.InputStreamReader(global::java.lang.System.@in)));
				new java.io.BufferedReader((new java.io.InputStreamReader(global::java.lang.System.@in)));
				new java.io.BufferedReader((new java.io.InputStreamReader(global::java.lang.System.@in)));
				new java.io.BufferedReader((new java.io.InputStreamReader(global::java.lang.System.@in)));
				new java.io.BufferedReader((new java.io.InputStreamReader(global::java.lang.System.@in)));
				if (console != null) console.printf("Table name:", new object[0]);
				string tn1 = str2;
				// get is the last index, so the loop includes it; an empty ll1 gives -1 and adds
				// no columns.
				int get = ll1.size()-1;
				if (console != null) console.printf(("columns="+get), new object[0]);
				for(int st1 = 0; st1 <= get; st1++)
				{
					if (console != null) console.printf("Column name:", new object[0]);
					string s1 = java.lang.Object.instancehelper_toString(ll1.get(st1));
					ty++;
					an1.add(s1);
				}
				int locVal = ll2.size()-1;
				if (console != null) console.printf(("values?:"+locVal), new object[0]);
				for(int lc2 = 0; lc2 <= locVal; lc2++)
				{
					if (console != null) console.printf("VALUE:", new object[0]);
					string v1 = java.lang.Object.instancehelper_toString(ll2.get(lc2));
					an2.add(v1);
				}
				// The table is written back as a two-element list, column names first and values
				// second, under the table name itself.
				java.util.ArrayList era = (new java.util.ArrayList());
				era.add(an1);
				era.add(an2);
				add(era, tn1);
			}else if (str1.Equals("Sort"))
			{
				global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
				// The TreeSet orders tokens by string comparison and drops duplicates, e.g. "b a
				// b" prints " [a, b]".
				java.util.TreeSet tree = new java.util.TreeSet();
				java.util.StringTokenizer sortTok = (new java.util.StringTokenizer(java.lang.Object.instancehelper_toString(table)));
				while (sortTok.hasMoreTokens())
					tree.add(sortTok.nextToken());
				global::java.lang.System.@out.print((" "+tree));
				global::java.lang.System.@out.print("|");
			}
			else if (str1.Equals("EncryptData"))
			{
				global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
				// The whole table string is a single element, so the full text is encrypted rather
				// than individual tokens.
				tableSet.add(java.lang.Object.instancehelper_toString(table));
				global::java.lang.System.@out.print((" "+tableSet));
				Encrypt(tableSet, str2);
				global::java.lang.System.@out.print("|");
			}
			else if (str1.Equals("Encrypt"))
			{
				// Works on the table file itself; Dencrypt points at the .wdba.enc name instead.
				DorvoVia.WDBA.FileEncryptor fins = (new DorvoVia.WDBA.FileEncryptor("DES/ECB/PKCS5Padding", tablePath(str2, ".wdba")));
				fins.encrypt();
			}
			else if (str1.Equals("Dencrypt"))
			{
				DorvoVia.WDBA.FileEncryptor gf = (new DorvoVia.WDBA.FileEncryptor("DES/ECB/PKCS5Padding", tablePath(str2, ".wdba.enc")));
				gf.decrypt();
			}
			else if (str1.Equals("DecryptData"))
			{
				tableSet.add(java.lang.Object.instancehelper_toString(table));
				Decrypt(str2, tableSet);
			}
			else if (str1.Equals("Select"))
			{
				global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
				java.util.TreeSet tree1 = new java.util.TreeSet();
				// Wrapping the text in a one-element TreeSet adds "[" and "]" around it before the
				// same cut at "{" and "}" and character replacement used by SelectAll.
				tree1.add(java.lang.Object.instancehelper_toString(table));
				java.util.StringTokenizer strtok1 = (new java.util.StringTokenizer(tree1.toString(), "{"));
				string strtok_1 = strtok1.nextToken();
				java.util.StringTokenizer beforeClose1 = (new java.util.StringTokenizer(strtok_1, "}"));
				string strtok_2 = beforeClose1.nextToken();
				strtok_2 = strtok_2.Trim();
				string str = strtok_2.Replace("=", " ");
				string strtok_3 = str.Replace(",", " ");
				string strtok_4 = strtok_3.Replace("[", " ");
				string strtok_5 = strtok_4.Replace("]", " ");
				// str3 must parse as an integer; a non-numeric value throws NumberFormatException,
				// which neither catch below handles, though finally still closes the streams.
				int row = java.lang.Integer.parseInt(str3);
				java.util.StringTokenizer strtok2 = (new java.util.StringTokenizer(strtok_5));
				java.util.HashMap tokenMap1 = (new java.util.HashMap());
				int out1 = 0;
				do
				{
					if (!strtok2.hasMoreTokens())
						break;
					tokenMap1.put(global::java.lang.Integer.valueOf(out1), strtok2.nextToken());
					out1++;
				}
				while (true);
				java.util.Set st1 = tokenMap1.entrySet();
				java.util.Iterator entries1 = st1.iterator();
				java.util.HashMap ht11 = (new java.util.HashMap());
				int outpu1 = 0;
				do
				{
					if (!entries1.hasNext())
						break;
					java.util.Map.Entry entry = (java.util.Map.Entry)entries1.next();
					outpu1++;
					// Keys start at 1, so row 1 is the first entry visited; a row outside 1 to the
					// count prints "null".
					ht11.put(global::java.lang.Integer.valueOf(outpu1), java.lang.Object.instancehelper_toString(entry.getValue()));
				}
				while (true);
				global::java.lang.System.@out.println(java.lang.String.valueOf(ht11.get(global::java.lang.Integer.valueOf(row))));
			}
			else if (str1.Equals("SortReverse"))
			{
				java.util.StringTokenizer strtok3 = (new java.util.StringTokenizer(java.lang.Object.instancehelper_toString(table)));
				java.util.HashMap ht11 = (new java.util.HashMap());
				int outpu1 = 0;
				do
				{
					if (!strtok3.hasMoreTokens())
						break;
					string tokv = strtok3.nextToken();
					// Each token is printed on its own line as it is stored under a 0-based key.
					global::java.lang.System.@out.print(("" + tokv));
					ht11.put(global::java.lang.Integer.valueOf(outpu1), tokv);
					outpu1++;
					global::java.lang.System.@out.println("");
				}
				while (true);
				java.util.Set st1 = ht11.entrySet();
				global::java.lang.System.@out.println("--------------------------------------------------------------------------------");
				java.util.HashMap ht2 = (new java.util.HashMap());
				int row = 0;
				java.util.Iterator entries1 = st1.iterator();
				do
				{
					if (!entries1.hasNext())
						break;
					java.util.Map.Entry entry = (java.util.Map.Entry)entries1.next();
					java.util.StringTokenizer beforeBrace = (new java.util.StringTokenizer(java.lang.Object.instancehelper_toString(entry.getValue()), "{"));
					string head = beforeBrace.nextToken();
					java.util.StringTokenizer beforeClose = (new java.util.StringTokenizer(head, "}"));
					string strtok_2 = beforeClose.nextToken();
					strtok_2 = strtok_2.Trim();
					string str = strtok_2.Replace(",", " ");
					string strtok_3 = str.Replace("[", " ");
					string strtok_4 = strtok_3.Replace("]", " ");
					row++;
					ht2.put(global::java.lang.Integer.valueOf(row), strtok_4);
				}
				while (true);
			}
		}
		catch (java.io.IOException io)
		{
			// IO failures, including a rejected table name, are printed and the method still
			// returns ss.
			global::java.lang.System.@out.println(io.getMessage());
		}
		catch (java.lang.ClassNotFoundException cat)
		{
			cat.printStackTrace();
		}
		finally
		{
			try
			{
				// Each close is skipped when its stream was never opened.
				if (objectStream != null) objectStream.close();
				if (fileStream != null) fileStream.close();
			}
			catch (java.io.IOException io)
			{
				global::java.lang.System.@out.println(io.getMessage());
			}
		}
		return ss;
	}
}
}
