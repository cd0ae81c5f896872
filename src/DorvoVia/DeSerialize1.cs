/*
 * Opens one fixed file of serialized objects for reading, with no console prompts. Like
 * DeSerialize.deserialize, it keeps the ObjectInputStream in its own static Input field and
 * returns it. When the file cannot be opened or has no valid stream header, it sets Input to null
 * and prints the message.
 */
using System;
using java.io;
using java.lang;
using IKVM.Attributes;
namespace DorvoVia
{
	public class DeSerialize1 : java.lang.Object
	{
		public static ObjectInputStream Input;

		[LineNumberTable(new byte[]
		{
			159, 163, 235, 69, 111,
			117, 175, 255, 2, 74,
			226, 60, 129, 240, 69
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public virtual ObjectInputStream deserialize()
		{
			File f = new File("D:\\Programfiles\\project\\Dorvovia\\dorvovia  v.1\\bin\\DorvoVia.c$.c$");
			try
			{
				java.lang.System.@out.println("\n\n\n");
				DeSerialize1.Input = new ObjectInputStream(new FileInputStream(f));
				java.lang.System.@out.println("*********************************");
				java.lang.System.@out.println("*********************************");
			}
			catch (IOException ex)
			{
				IOException e = ex;
				DeSerialize1.Input = null;
				java.lang.System.@out.println(Throwable.instancehelper_getMessage(e));
			}
			return DeSerialize1.Input;
		}
	}
}
