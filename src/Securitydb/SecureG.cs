/*
 * Stores one string in cell B6 of a spreadsheet sheet through the jxl library, optionally
 * encrypted, and reads it back. Encrypt and Decrypt wrap StringEncrypter, building each encrypter
 * from the same text they then process. EncryptSecure chains these steps: encrypt, write the
 * workbook, re-read the cell, decrypt. The retrieval methods open the file, read that cell from
 * the sheet at index i and print fragments of an HTML table to standard output. A value must be
 * written to sheet i before any read, since every reader expects that sheet and cell to exist.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java;
using jxl;
using jxl.write;
using DorvoVia.WDBA;

namespace Securitydb {
public class SecureG : java.lang.Object
{
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 168, 198, 108, byte.MaxValue, 5, 72, 226, 61, 129, 159, 5 })]
        public static string Encrypt(object obj) {
            string result2 = "";
            try {
			// The encrypter is built from the same string it encrypts, so the input text serves as
			// both key material and plaintext.
			StringEncrypter enc1 = new StringEncrypter(((object) obj).ToString());
			result2 = enc1.encrypt(((object) obj).ToString());
			}
			catch (global::System.Exception ex) {
                    // Turns the .NET exception into its Java form for printing. Either way the
                    // exception is rethrown, so a caller never receives the empty default as a
                    // result.
                    java.lang.Exception e2 = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                    if (e2 == null)
                        throw;
                    java.lang.Exception err = e2;
						java.lang.System.@out.println("" + err);
						throw;
			}


			return result2;
        }


	[MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(new byte[] { 159, 190, 230, 69, 108, 114, 223, 26, 131 })]
        public static string Decrypt(object obj)
		{
			// Decrypt also builds its encrypter from its own input, and it echoes the result to
			// standard output before returning it.
			StringEncrypter enc1 = new StringEncrypter(((object) obj).ToString());
			string result2 = enc1.decrypt(((object) obj).ToString());
			java.lang.System.@out.println("result=" + result2);
			return result2;
		}



	
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[] { 19, 108, 105, 116, 231, 70, 102, 136 })]
		public static void InsertSecure(string str1, int i, string str2, string str3, object obj)
		{
		// createWorkbook makes a new workbook for this path, so the file ends up holding only the
		// sheet created here.
		WritableWorkbook w2 = jxl.Workbook.createWorkbook(new java.io.File(str1));
		// The sheet is inserted at index i, the same index the readers pass to getSheet.
		WritableSheet sheet1 = w2.createSheet(str3, i);
		// jxl coordinates are zero-based (column, row), so (1, 5) is column B, row 6. Every reader
		// in this class uses the same cell.
		Label label1 = new Label(1, 5, ((object) obj).ToString());
		sheet1.addCell(label1);
		w2.write();
		w2.close();

		}







		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			38, 108, 105, 111, 207, 198, 109, byte.MaxValue, 8, 72,
			226, 61, 130, 191, 6, 106, 200, 102, 102, 111,
			109, 106, 139, 231, 69, 110, byte.MaxValue, 11, 69, 99, 127, 16,
			175
		})]
		public static void EncryptSecure(string str1, int i, string str2, string str3, object obj)
		{
				// Like InsertSecure, this overwrites the file with a single new sheet at index i.
				WritableWorkbook w2 = jxl.Workbook.createWorkbook(new java.io.File(str1));
				WritableSheet sheet1 = w2.createSheet(str3, i);
				java.lang.System.@out.println("--------------------------------------------------------------------------------");
				java.lang.System.@out.println("<table bgcolor=green>");
				string result2 = "";
				try
				{
					StringEncrypter enc1 = new StringEncrypter(((object) obj).ToString());
					result2 = enc1.encrypt(((object) obj).ToString());
				}
				catch (global::System.Exception ex)
				{
					java.lang.Exception e1 = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (e1 == null)
					{
						throw;
					}
					java.lang.Exception err = e1;
					java.lang.System.@out.println("" + err);
					throw;
				}
				// The cell holds the encrypted text, not the original value.
				Label label1 = new Label(1, 5, result2);
				sheet1.addCell(label1);
				w2.write();
				w2.close();
				java.lang.System.@out.println("<table bgcolor=green>");
				// Reopens the file that was just closed to read back the stored ciphertext. The
				// second encrypter is built from the same input as the first, so the printed cell
				// shows the decrypted round-trip value.
				Workbook workbook2 = Workbook.getWorkbook(new java.io.File(str1));
				Sheet sheet2 = workbook2.getSheet(i);
				Cell cell1 = sheet2.getCell(1, 5);
				workbook2.close();
				StringEncrypter enc2 = new StringEncrypter(((object) obj).ToString());
				string result3 = enc2.decrypt(((object)cell1.getContents()).ToString());
				java.lang.System.@out.println("<td>" + result3 + "<td>");
				java.lang.System.@out.println("</table>");
			}






          
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			94, 111, 108, 104, 233, 73, 111, 104
		})]
        public static void RetreiveEncryptSecure(string str, int i)
		{
			java.lang.System.@out.println("<table bgcolor=green>");
			Workbook workbook = Workbook.getWorkbook(new java.io.File(str));
			Sheet sheet = workbook.getSheet(i);
			Cell cell = sheet.getCell(1, 5);
			java.lang.System.@out.println("</table>");
			workbook.close();
		}


		 
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			115, 102, 99, 136, 108, 134, 127, 15, 108, 104,
			105, 127, 20, 143, 111, 102
		})]
		public static string RetreiveSecure(string str, int i)
		{
			string value = "";
			// The sheet index picks the table colour. 0 gives green, 1 gives violet, and any other
			// value, including negatives, gives yellow; for example, i = 2 prints "<table
			// bgcolor=yellow>".
			if (i == 0)
			{
				value = "green";
			}
			else if (i == 1)
			{
				value = "violet";
			}
			else
			{
				value = "yellow";
			}
			java.lang.System.@out.println("<table bgcolor=" + value + ">");
			Workbook workbook = Workbook.getWorkbook(new java.io.File(str));
			Sheet sheet = workbook.getSheet(i);
			Cell cell = sheet.getCell(1, 5);
			java.lang.System.@out.println("<td>" + cell.getContents() + "<td>");
			java.lang.System.@out.println("");
			java.lang.System.@out.println("</table>");
			workbook.close();
			// Returns the raw cell text, which is ciphertext if EncryptSecure wrote it.
			return ((object) cell.getContents()).ToString();
		}


		 
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 75, 108, 104, 105, 127, 20, 175, 104
		})]
		public static void SretreiveSecure(string str, int i)
		{
			Workbook workbook = Workbook.getWorkbook(new java.io.File(str));
			Sheet sheet = workbook.getSheet(i);
			Cell cell = sheet.getCell(1, 5);
			// Prints the bare contents with no table markup around them.
			java.lang.System.@out.println("" + cell.getContents() + "");
			java.lang.System.@out.println("");
			workbook.close();
		}


		 
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 88, 102, 99, 136, 108, 134, 127, 15, 108,
			104, 105, 127, 20, 143, 111, 102
		})]
		public static object UpdateRSecure(string str, int i)
		{
			string value = "";
			// Uses the same colour choice as RetreiveSecure: 0 is green, 1 is violet, anything
			// else is yellow.
			if (i == 0)
			{
				value = "green";
			}
			else if (i == 1)
			{
				value = "violet";
			}
			else
			{
				value = "yellow";
			}
			java.lang.System.@out.println("<table bgcolor=" + value + ">");
			Workbook workbook = Workbook.getWorkbook(new java.io.File(str));
			Sheet sheet = workbook.getSheet(i);
			Cell cell = sheet.getCell(1, 5);
			java.lang.System.@out.println("<td>" + cell.getContents() + "<td>");
			java.lang.System.@out.println("");
			java.lang.System.@out.println("</table>");
			workbook.close();
			// Returns the same contents as RetreiveSecure, but typed as object.
			return cell.getContents();
		}


		 
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			160, 113, 108, 104, 233, 69, 102
		})]
		public static string RetreiveSecureGrid(string str, int i)
		{
			// Produces no console output and only returns the contents of cell B6 on sheet i.
			Workbook workbook = Workbook.getWorkbook(new java.io.File(str));
			Sheet sheet = workbook.getSheet(i);
			Cell cell = sheet.getCell(1, 5);
			workbook.close();
			return ((object) cell.getContents()).ToString();
		}
}
}
