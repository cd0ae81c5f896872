using System;
using java.io;
using java.lang;

namespace DorvoVia.WDBA
{
	// Writes one object as the WDBA table /mnt/sda2/<name>.wdba, which InheritanceInterpreters and WDBADZ read.
	public class CSerializeDB : java.lang.Object
	{
		public virtual void serialize(object obj, string name)
		{
			File f = new File(new StringBuilder().append("/mnt/sda2/").append(name).append(".wdba").toString());
			try
			{
				ObjectOutputStream oos = new ObjectOutputStream(new FileOutputStream(f));
				oos.writeObject(obj);
				oos.close();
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
