// Stand-in for java.util.zip's CRC32 and ZipEntry: the members sun.tools.jar's classes call. CRC32
// hands on to the Crc32.NET package.
namespace java.util.zip
{
    public class CRC32 : java.lang.Object
    {
        private uint crc;

        public void update(int b)
        {
            crc = Force.Crc32.Crc32Algorithm.Append(crc, new byte[] { (byte)b });
        }

        public void update(byte[] b, int off, int len)
        {
            crc = Force.Crc32.Crc32Algorithm.Append(crc, b, off, len);
        }
    }

    // Only the type, which ZipEntrySet holds.
    public class ZipEntry : java.lang.Object
    {
    }
}
