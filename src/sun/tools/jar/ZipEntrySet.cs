/*
 * A HashSet of ZipEntry objects whose add accepts an entry only when it is non-null and Main.im()
 * returns false; in any other case the set is unchanged and add returns false. The object overload
 * casts and forwards to the typed add, so entries added through the untyped set interface pass the
 * same checks.
 */
using System;
using System.Runtime.Serialization;
using java.io;
using java.util;
using java.util.zip;
using IKVM.Attributes;
namespace sun.tools.jar
{
	[Serializable]
	[InnerClass(null, Modifiers.Final)]
	[Signature("Ljava/util/HashSet<Ljava/util/zip/ZipEntry;>;")]
	[EnclosingMethod("sun.tools.jar.Main", "extract", "(Ljava.io.InputStream;[Ljava.lang.String;)V")]
	[SourceFile("Main.java")]
	internal sealed class ZipEntrySet : HashSet
	{
		[Modifiers(Modifiers.Final | Modifiers.Synthetic)]
		internal Main Owner;
		[LineNumberTable((ushort)779)]
		public bool @add(ZipEntry zipEntry)
		{
			// Short-circuit order: a null entry returns false before Main.im() is called, and
			// base.add runs only after both checks pass, returning false for an entry already in
			// the set.
			return zipEntry != null && !Main.im() && base.@add(zipEntry);
		}

        [LineNumberTable((ushort)777)]
        internal ZipEntrySet(Main a)
		{
			this.Owner = a;
		}

		[Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
		[LineNumberTable((ushort)777)]
		public override bool @add(object p0)
		{
			// An argument that is not a ZipEntry fails this cast and throws.
			return this.@add((ZipEntry)p0);
		}

        [HideFromJava]
        protected ZipEntrySet(SerializationInfo A_0, StreamingContext A_1)
			: base(A_0, A_1)
		{
		}
	}
}
