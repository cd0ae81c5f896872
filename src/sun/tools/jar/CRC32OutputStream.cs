/*
 * An OutputStream that stores nothing; it feeds every written byte into a CRC32 checksum and
 * counts the bytes, so copying data into it yields both the checksum and the size. The caller
 * supplies the CRC32 and reads it back from the crc field. ByteCount starts at zero and grows with
 * each write.
 */
using java.io;
using java.util.zip;
using IKVM.Attributes;
namespace sun.tools.jar
{
    [SourceFile("Main.java")]
    internal sealed class CRC32OutputStream : OutputStream
	{
		internal CRC32 crc;
		internal int ByteCount;

		[LineNumberTable(new byte[]
		{
			163, 174, 40, 135, 103
		})]
		internal CRC32OutputStream(CRC32 crc32)
		{
			this.ByteCount = 0;
			this.crc = crc32;
		}

		[LineNumberTable(new byte[]
		{
			163, 179, 108, 110
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override void write(int n)
		{
			// CRC32.update(int) uses only the low eight bits of n, which matches what
			// OutputStream.write(int) requires.
			crc.update(n);
			this.ByteCount++;
		}

		[LineNumberTable(new byte[]
		{
			163, 184, 111, 111
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override void write(byte[] paramArrayOfByte)
		{
			crc.update(paramArrayOfByte, 0, paramArrayOfByte.Length);
			ByteCount += paramArrayOfByte.Length;
		}
		[LineNumberTable(new byte[]
		{
			163, 189, 110, 112
		})]
		[Throws(new string[]
		{
			"java.io.IOException"
		})]
		public override void write(byte[] paramArrayOfByte, int paramInt1, int paramInt2)
		{
			crc.update(paramArrayOfByte, paramInt1, paramInt2);
			// Only the paramInt2 bytes starting at paramInt1 are counted: (buf, 4, 10) adds 10 to
			// ByteCount whatever buf.Length is.
			ByteCount += paramInt2;
		}
	}
}
