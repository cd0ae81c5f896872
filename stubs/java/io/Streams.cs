// Stand-in for java.io's byte streams, files and exceptions (File, InputStream, OutputStream and their
// file, filter, data and print forms, RandomAccessFile, Console): the members the code calls, over System.IO.
using System.Runtime.Serialization;
using System.Text;

namespace java.io
{
    public class IOException : java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    public class InvalidClassException : IOException
    {
        public InvalidClassException(string className, string reason) : base(className + "; " + reason) { }
    }

    public class File : java.lang.Object
    {
        public static readonly string separator = global::System.IO.Path.DirectorySeparatorChar.ToString();
        private readonly string path;

        public File(string path)
        {
            this.path = path;
        }

        public string getPath()
        {
            return path;
        }

        public string getName()
        {
            return global::System.IO.Path.GetFileName(path);
        }

        public bool exists()
        {
            return global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);
        }

        public bool delete()
        {
            try
            {
                if (global::System.IO.File.Exists(path)) global::System.IO.File.Delete(path);
                else if (global::System.IO.Directory.Exists(path)) global::System.IO.Directory.Delete(path);
                else return false;
                return true;
            }
            catch (global::System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Path.GetFullPath only normalizes the text of the path and leaves symbolic links
        /// unresolved, unlike Java's getCanonicalPath, which resolves them.
        /// </summary>
        public string getCanonicalPath()
        {
            string full = global::System.IO.Path.GetFullPath(path);
            return full.Length > 1 ? full.TrimEnd(global::System.IO.Path.DirectorySeparatorChar) : full;
        }

        public override string toString()
        {
            return path;
        }

        // Opens the file as Java's file streams do, turning a missing or unreadable file into
        // FileNotFoundException.
        internal static global::System.IO.FileStream open(string path, global::System.IO.FileMode mode, global::System.IO.FileAccess access)
        {
            if (path.Length > 0 && path.Trim().Length == 0) path = "./" + path;
            try
            {
                return new global::System.IO.FileStream(path, mode, access, global::System.IO.FileShare.ReadWrite | global::System.IO.FileShare.Delete);
            }
            catch (global::System.Exception x) when (x is global::System.IO.IOException || x is global::System.UnauthorizedAccessException || x is global::System.ArgumentException)
            {
                throw new FileNotFoundException(path + " (" + x.Message + ")");
            }
        }
    }

    public abstract class InputStream : java.lang.Object
    {
        public abstract int read();

        public virtual int read(byte[] b, int off, int len)
        {
            int n = 0;
            while (n < len)
            {
                int c = read();
                if (c < 0) break;
                b[off + n++] = (byte)c;
            }
            return n == 0 && len > 0 ? -1 : n;
        }

        public virtual void close() { }
    }

    // An InputStream over a .NET stream; it reads no further ahead than it is asked, so several readers
    // can share standard input.
    public class StreamInputStream : InputStream
    {
        protected readonly global::System.IO.Stream stream;

        public StreamInputStream(global::System.IO.Stream stream)
        {
            this.stream = stream;
        }

        public override int read()
        {
            try
            {
                return stream.ReadByte();
            }
            catch (global::System.IO.IOException x)
            {
                throw new IOException(x.Message);
            }
        }

        public override int read(byte[] b, int off, int len)
        {
            if (len == 0) return 0;
            int n = stream.Read(b, off, len);
            return n <= 0 ? -1 : n;
        }

        public override void close()
        {
            stream.Dispose();
        }
    }

    public class FileInputStream : StreamInputStream
    {
        public FileInputStream(string name) : base(File.open(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read)) { }
        public FileInputStream(File file) : this(file.getPath()) { }
    }

    public abstract class OutputStream : java.lang.Object
    {
        public abstract void write(int b);

        public virtual void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public virtual void write(byte[] b, int off, int len)
        {
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush() { }

        public virtual void close()
        {
            flush();
        }
    }

    // An OutputStream over a .NET stream.
    public class StreamOutputStream : OutputStream
    {
        protected readonly global::System.IO.Stream stream;

        public StreamOutputStream(global::System.IO.Stream stream)
        {
            this.stream = stream;
        }

        public override void write(int b)
        {
            stream.WriteByte((byte)b);
        }

        public override void write(byte[] b, int off, int len)
        {
            stream.Write(b, off, len);
        }

        public override void flush()
        {
            stream.Flush();
        }

        public override void close()
        {
            stream.Dispose();
        }
    }

    public class FileOutputStream : StreamOutputStream
    {
        public FileOutputStream(string name) : base(File.open(name, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write)) { }
        public FileOutputStream(File file) : this(file.getPath()) { }
    }

    // What DataOutputStream and PrintStream share: every write, flush and close goes to the stream they wrap.
    public class FilterOutputStream : OutputStream
    {
        protected readonly OutputStream output;

        public FilterOutputStream(OutputStream output)
        {
            this.output = output;
        }

        public override void write(int b)
        {
            output.write(b);
        }

        public override void write(byte[] b, int off, int len)
        {
            output.write(b, off, len);
        }

        public override void flush()
        {
            output.flush();
        }

        public override void close()
        {
            output.close();
        }
    }

    public class DataOutputStream : FilterOutputStream
    {
        public DataOutputStream(OutputStream output) : base(output) { }

        public void writeByte(int b)
        {
            output.write(b);
        }

        // The low byte of each character.
        public void writeBytes(string s)
        {
            foreach (char c in s) output.write((byte)c);
        }

        // Java's modified UTF-8: NUL and every char of a surrogate pair coded on their own.
        internal static byte[] utf(string s)
        {
            var bytes = new global::System.Collections.Generic.List<byte>();
            foreach (char c in s)
            {
                if (c >= 1 && c <= 0x7f) bytes.Add((byte)c);
                else if (c <= 0x7ff) { bytes.Add((byte)(0xc0 | (c >> 6))); bytes.Add((byte)(0x80 | (c & 0x3f))); }
                else { bytes.Add((byte)(0xe0 | (c >> 12))); bytes.Add((byte)(0x80 | ((c >> 6) & 0x3f))); bytes.Add((byte)(0x80 | (c & 0x3f))); }
            }
            return bytes.ToArray();
        }

        // A two-byte length, then the text in Java's modified UTF-8.
        public void writeUTF(string s)
        {
            byte[] bytes = utf(s);
            if (bytes.Length > 65535) throw new IOException("encoded string too long: " + bytes.Length + " bytes");
            output.write(bytes.Length >> 8);
            output.write(bytes.Length & 0xff);
            output.write(bytes, 0, bytes.Length);
        }
    }

    public class PrintStream : FilterOutputStream
    {
        public PrintStream(OutputStream output) : base(output) { }

        /// <summary>
        /// Flushes after every print, unlike Java's PrintStream, which flushes on print only when
        /// built with autoflush. Like println, it ends lines with "\n" on every platform rather
        /// than with Java's system line separator.
        /// </summary>
        public void print(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s ?? "null");
            output.write(bytes, 0, bytes.Length);
            output.flush();
        }

        public void print(object o)
        {
            print(java.lang.Object.instancehelper_toString(o));
        }

        public void println()
        {
            print("\n");
        }

        public void println(string s)
        {
            print((s ?? "null") + "\n");
        }

        public void println(object o)
        {
            println(java.lang.Object.instancehelper_toString(o));
        }
    }

    public class RandomAccessFile : java.lang.Object
    {
        private readonly global::System.IO.FileStream stream;

        /// <summary>
        /// Any mode other than "r" opens the file for reading and writing, unlike Java, which
        /// accepts only "r", "rw", "rws" and "rwd" and throws IllegalArgumentException for any
        /// other mode.
        /// </summary>
        public RandomAccessFile(string name, string mode)
        {
            if (mode == "r") stream = File.open(name, global::System.IO.FileMode.Open, global::System.IO.FileAccess.Read);
            else stream = File.open(name, global::System.IO.FileMode.OpenOrCreate, global::System.IO.FileAccess.ReadWrite);
        }

        public RandomAccessFile(File file, string mode) : this(file.getPath(), mode) { }

        public int read()
        {
            return stream.ReadByte();
        }

        public int read(byte[] b)
        {
            return read(b, 0, b.Length);
        }

        public int read(byte[] b, int off, int len)
        {
            if (len == 0) return 0;
            int n = stream.Read(b, off, len);
            return n <= 0 ? -1 : n;
        }

        public void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public void write(byte[] b, int off, int len)
        {
            try
            {
                stream.Write(b, off, len);
                stream.Flush();
            }
            catch (global::System.Exception x) when (x is global::System.IO.IOException || x is global::System.NotSupportedException)
            {
                throw new IOException(x.Message);
            }
        }

        public void seek(long pos)
        {
            if (pos < 0) throw new IOException("Negative seek offset");
            stream.Seek(pos, global::System.IO.SeekOrigin.Begin);
        }

        public long getFilePointer()
        {
            return stream.Position;
        }

        public long length()
        {
            return stream.Length;
        }

        public void setLength(long length)
        {
            stream.SetLength(length);
        }

        public void close()
        {
            stream.Dispose();
        }
    }

    public sealed class Console : java.lang.Object
    {
        internal Console() { }

        /// <summary>
        /// The arguments are ignored: only %n and %% in the format are replaced. Java formats each
        /// argument into the text.
        /// </summary>
        public Console printf(string format, params object[] args)
        {
            java.lang.System.@out.print(format.Replace("%n", "\n").Replace("%%", "%"));
            return this;
        }
    }
}
