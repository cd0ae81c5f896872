/*
 * Writes one object to a file with Java object serialization, taking the file's base name and its
 * extension as two lines typed on standard input. serialize joins them as name.extension, opens
 * the file, writes obj through an ObjectOutputStream and prints a success line. An IOException
 * from opening or writing is caught and only its message is printed, while a failure reading the
 * console goes on to the caller.
 */
using System;
using java.io;
using java.lang;
using IKVM.Attributes;
namespace DorvoVia
{
	public class CSerialize : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 152, 112, 143, 135,
			143, 135, 159, 2, 232,
			71, 147, 136, 135, 255,
			4, 77, 226, 60, 130,
			241, 70
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public static void serialize(object obj)
		{
			BufferedReader br = new BufferedReader(new InputStreamReader(java.lang.System.@in));
			java.lang.System.@out.print("Please enter File name : ");
			string text = br.readLine();
			java.lang.System.@out.print("Enter extention for  dorvovia  to  serialize  as  c$ : ");
			string text2 = br.readLine();
			// For the inputs "data" and "c$" the file is "data.c$"; a null line at end of input is
			// appended as the text "null".
			string name = new StringBuilder().append(text).append(".").append(text2).toString();
			File fO = new File(name);
			try
			{
				FileOutputStream fos = new FileOutputStream(fO);
				try
				{
					ObjectOutputStream oos = new ObjectOutputStream(fos);
					oos.writeObject(obj);
					oos.close();
				}
				finally
				{
					// Runs even when writing fails, so the file handle is released; the success
					// line is then skipped because the exception leaves the try.
					fos.close();
				}
				java.lang.System.@out.println("converting  to  c$ frame class  file  is completed successfully.");
			}
			catch (IOException ex)
			{
				IOException e = ex;
				java.lang.System.@out.println(Throwable.instancehelper_getMessage(e));
			}
		}

		// Serializes the number i to the object file the user names, as serialize does for any object.
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual void send(int i)
		{
			serialize(Integer.valueOf(i));
		}
	}
}
