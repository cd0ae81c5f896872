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
			DorvoVia.CSerializeDB.write(obj, new File(new StringBuilder().append("/mnt/sda2/").append(name).append(".wdba").toString()));
		}
	}
}
