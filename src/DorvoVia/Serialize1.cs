/*
 * Serializes any object to a file whose name and extension are typed on standard input. The stream
 * is closed in a finally block, and the completion message prints only if writing succeeded.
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
	public class Serialize1 : java.lang.Object
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(7)]
		public Serialize1()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Throws(new string[] { "java.io.IOException" })]
		[LineNumberTable(new byte[] { 159, 152, 112, 143, 135, 143, 135, 159, 2, 232, 71, 147, 136, 135, 255, 4, 77, 226, 60, 130, 241, 70 })]
		public virtual void serialize(object obj)
		{
			BufferedReader bufferedReader = new BufferedReader((Reader)new InputStreamReader(java.lang.System.@in));
			java.lang.System.@out.print("Please enter File name : ");
			// Like the first prompt, this read sits outside the try, so its IOException propagates
			// to the caller.
			string name = bufferedReader.readLine();
			java.lang.System.@out.print("Enter extention for  dorvovia  to  serialize  as  c$ : ");
			string ext = bufferedReader.readLine();
			string name2 = name + "." + ext;
			File file = new File(name2);
			try
			{
				ObjectOutputStream objectOutputStream = new ObjectOutputStream((OutputStream)new FileOutputStream(file));
				// A non-serializable object makes writeObject throw NotSerializableException,
				// which is an IOException subtype. It is caught below and only its message is
				// printed, but FileOutputStream has already created the file, so a partial file
				// can remain.
				try
				{
					objectOutputStream.writeObject(obj);
				}
				finally
				{
					objectOutputStream.close();
				}
				java.lang.System.@out.println("converting  to  c$ frame class  file  is completed successfully.");
			}
			catch (IOException x)
			{
				IOException ex = ByteCodeHelper.MapException<IOException>(x, ByteCodeHelper.MapFlags.NoRemapping);
				java.lang.System.@out.println(((Throwable)ex).getMessage());
			}
		}
	}
}
