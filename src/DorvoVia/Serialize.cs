/*
 * Prompts on standard input for a file name and an extension. It writes the given string to that
 * file with Java object serialization, reads it back and prints it between rows of asterisks. The
 * read-back goes through a nested ObjectInputStream that refuses every class and proxy lookup, so
 * only records that need no class resolution can be read. I/O failures inside the try block print
 * their message instead of being rethrown.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using java.io;
using java.lang;
using IKVM.Attributes;
using IKVM.Runtime;

namespace DorvoVia
{
	public class Serialize : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public Serialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 151, 112, 143, 135, 143, 135, 159, 2, 200, 147, 136, 135, 143, 111, 115, 143, 137, 159, 11, 255, 18, 82, 226, 53, 130, 241, 73, 226, 59, 194, 199 })]
		public virtual void main1(string str)
		{
			// Both prompts are read before the try block, so an IOException from readLine reaches
			// the caller rather than being printed.
			BufferedReader bufferedReader = new BufferedReader((Reader)new InputStreamReader(java.lang.System.@in));
			java.lang.System.@out.print("Please enter File name : ");
			string name = bufferedReader.readLine();
			java.lang.System.@out.print("Enter extention for  dorvovia  as  c$ : ");
			string ext = bufferedReader.readLine();
			// For example, entering "prog" and then "c$" gives the path "prog.c$".
			string name2 = name + "." + ext;
			File file = new File(name2);
			try
			{
				ObjectOutputStream objectOutputStream = new ObjectOutputStream((OutputStream)new FileOutputStream(file));
				objectOutputStream.writeObject((object)str);
				objectOutputStream.close();
				java.lang.System.@out.println("converting  to  c$  class  file  is completed successfully.");
				java.lang.System.@out.println("\n\n\n");
				// Reading back works for the string just written because Java serialization stores
				// a String as a string record with no class descriptor, so resolveClass is never
				// called for it.
				ObjectInputStream objectInputStream = new StringOnlyInputStream((InputStream)new FileInputStream(file));
				java.lang.System.@out.println("*********************************");
				object obj;
				try
				{
					obj = objectInputStream.readObject();
				}
				finally
				{
					objectInputStream.close();
				}
				java.lang.System.@out.println("" + obj);
				java.lang.System.@out.println("*********************************");
			}
			catch (IOException x)
			{
				IOException ex = ByteCodeHelper.MapException<IOException>(x, ByteCodeHelper.MapFlags.NoRemapping);
				java.lang.System.@out.println(((Throwable)ex).getMessage());
			}
			catch (ClassNotFoundException x2)
			{
				ClassNotFoundException ex2 = ByteCodeHelper.MapException<ClassNotFoundException>(x2, ByteCodeHelper.MapFlags.NoRemapping);
				((Throwable)ex2).printStackTrace();
			}
		}

		/// <summary>
		/// Throwing from both lookup hooks makes readObject fail with InvalidClassException for any
		/// record that carries a class or proxy descriptor.
		/// </summary>
		private sealed class StringOnlyInputStream : ObjectInputStream
		{
			public StringOnlyInputStream(InputStream input)
				: base(input)
			{
			}

			protected override java.lang.Class resolveClass(ObjectStreamClass desc)
			{
				throw new InvalidClassException(desc.getName(), "Unexpected serialized class");
			}

			protected override java.lang.Class resolveProxyClass(string[] interfaces)
			{
				throw new InvalidClassException("proxy", "Unexpected serialized class");
			}
		}
	}
}
