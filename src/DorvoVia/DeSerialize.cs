/*
 * Opens a file of serialized objects for reading, with the file name and extension typed on
 * standard input and joined as name.extension. deserialize keeps the resulting ObjectInputStream
 * in the static Input field and also returns it, leaving the caller to read objects and close the
 * stream. If opening fails, Input becomes null and the error message is printed.
 */
using System;
using java.io;
using java.lang;
using IKVM.Attributes;
namespace DorvoVia
{
	public class DeSerialize : java.lang.Object
	{
		/// <summary>
		/// Shared by all callers, and each deserialize call replaces it, so a stream from an
		/// earlier call is no longer held here.
		/// </summary>
		public static ObjectInputStream Input;

		[LineNumberTable(new byte[]
		{
			159, 150, 112, 143, 135,
			143, 135, 159, 2, 232,
			71, 111, 118, 239, 71,
			255, 4, 74, 226, 60,
			130, 241, 69
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual ObjectInputStream deserialize()
		{
			BufferedReader br = new BufferedReader(new InputStreamReader(java.lang.System.@in));
			java.lang.System.@out.print("Please enter File name : ");
			string text = br.readLine();
			java.lang.System.@out.print("Enter extention for  dorvovia deserializion as  c$ : ");
			string text2 = br.readLine();
			string name = new StringBuilder().append(text).append(".").append(text2).toString();
			File f = new File(name);
			try
			{
				java.lang.System.@out.println("\n\n\n");
				// The ObjectInputStream constructor reads the stream header at once, so both a
				// missing file and one not written by ObjectOutputStream end up in the catch.
				DeSerialize.Input = new ObjectInputStream(new FileInputStream(f));
				java.lang.System.@out.println("*********************************");
				java.lang.System.@out.println("*********************************");
			}
			catch (IOException ex)
			{
				IOException e = ex;
				DeSerialize.Input = null;
				java.lang.System.@out.println(Throwable.instancehelper_getMessage(e));
			}
			return DeSerialize.Input;
		}
	}
}
