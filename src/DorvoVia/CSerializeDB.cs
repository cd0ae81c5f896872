/*
 * Serializes an object to a file named from an index, such as db3.wdba for i = 3, through the
 * shared write helper. write opens the stream, writes one object, closes it in finally, and
 * reports success or the IOException message on standard output instead of throwing.
 */
using System;
using java.io;
using java.lang;
using IKVM.Attributes;
namespace DorvoVia
{
	public class CSerializeDB : java.lang.Object
	{
		[LineNumberTable(new byte[]
		{
			159, 152, 240, 75, 255,
			16, 71, 145, 135, 134,
			255, 2, 77, 226, 60, 129,
			240, 70
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual void serialize(object obj, int i)
		{
			write(obj, new File(new StringBuilder().append("db").append(i).append(".wdba").toString()));
		}

		// Writes obj to the object file f and says whether it worked; DorvoVia.WDBA.CSerializeDB writes tables with it.
		internal static void write(object obj, File f)
		{
			try
			{
				ObjectOutputStream oos = new ObjectOutputStream(new FileOutputStream(f));
				try
				{
					oos.writeObject(obj);
				}
				finally
				{
					// Closing the ObjectOutputStream also closes the FileOutputStream it wraps.
					oos.close();
				}
				java.lang.System.@out.println("converting  to  class  file  is completed successfully.");
			}
			catch (IOException ex)
			{
				IOException e = ex;
				java.lang.System.@out.println(Throwable.instancehelper_getMessage(e));
			}
		}
	}
}
