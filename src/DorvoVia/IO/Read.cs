/*
 * Reads console input: creadln returns the next single character and sreadln the next line. Each
 * returns a default value when reading fails instead of throwing.
 */
using System;
using java.io;
using IKVM.Attributes;
namespace DorvoVia.IO
{
	public class Read : java.lang.Object
	{
		/// <summary>
		/// Created on the first sreadln call and kept, so characters it has already buffered are
		/// not lost between lines.
		/// </summary>
		private static BufferedReader stdinReader;

		[LineNumberTable(new byte[]
		{
			159, 158, 226, 70, 139,
			242, 70, 34, 193
		})]
		public static char creadln()
		{
			int result = 0;
			try
			{
				InputStreamReader isr = new InputStreamReader(java.lang.System.@in);
				result = isr.read();
			}
			catch (IOException)
			{
			}
			return (char)result;
		}

		[LineNumberTable(new byte[]
		{
			159, 183, 226, 69, 144,
			242, 71, 34, 193
		})]
		public static string sreadln()
		{
			string result = null;
			try
			{
				if (stdinReader == null)
				{
					stdinReader = new BufferedReader(new InputStreamReader(java.lang.System.@in));
				}
				result = stdinReader.readLine();
			}
			catch (IOException)
			{
			}
			// null at end of input or after an IOException.
			return result;
		}
	}
}
