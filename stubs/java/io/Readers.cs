// Stand-in for java.io's character streams (Reader, InputStreamReader, FileReader, BufferedReader,
// Writer, OutputStreamWriter, FileWriter, BufferedWriter, PrintWriter): the members the code calls.
using System.Text;

namespace java.io
{
    public abstract class Reader : java.lang.Object
    {
        public abstract int read();

        public virtual int read(char[] buf, int off, int len)
        {
            int n = 0;
            while (n < len)
            {
                int c = read();
                if (c < 0) break;
                buf[off + n++] = (char)c;
                if (c == '\n') break;
            }
            return n == 0 && len > 0 ? -1 : n;
        }

        public virtual void close() { }
    }

    // Decodes UTF-8 one byte at a time, so it never reads past the character it returns.
    public class InputStreamReader : Reader
    {
        private readonly InputStream input;
        private readonly Decoder decoder = Encoding.UTF8.GetDecoder();
        private readonly char[] chars = new char[2];
        private int pending = -1;

        public InputStreamReader(InputStream input)
        {
            this.input = input;
        }

        public override int read()
        {
            if (pending >= 0)
            {
                int c = pending;
                pending = -1;
                return c;
            }
            byte[] one = new byte[1];
            while (true)
            {
                int b = input.read();
                if (b < 0) return -1;
                one[0] = (byte)b;
                int n = decoder.GetChars(one, 0, 1, chars, 0);
                if (n == 2) pending = chars[1];
                if (n > 0) return chars[0];
            }
        }

        public override void close()
        {
            input.close();
        }
    }

    public class FileReader : InputStreamReader
    {
        public FileReader(string name) : base(new FileInputStream(name)) { }
        public FileReader(File file) : base(new FileInputStream(file)) { }
    }

    /// <summary>
    /// Reads one character at a time from the wrapped reader and keeps at most one character of
    /// lookahead, unlike Java's BufferedReader, which fills an internal buffer of thousands of
    /// characters ahead of the caller.
    /// </summary>
    public class BufferedReader : Reader
    {
        private readonly Reader input;
        private int lookahead = -2;

        public BufferedReader(Reader input)
        {
            this.input = input;
        }

        public override int read()
        {
            if (lookahead != -2)
            {
                int c = lookahead;
                lookahead = -2;
                return c;
            }
            return input.read();
        }

        // A line without its terminator (\n, \r or \r\n); null at the end of the stream.
        public string readLine()
        {
            var line = new global::System.Text.StringBuilder();
            int c = read();
            if (c < 0) return null;
            while (c >= 0 && c != '\n' && c != '\r')
            {
                line.Append((char)c);
                c = read();
            }
            if (c == '\r')
            {
                int next = input.read();
                if (next != '\n') lookahead = next;
            }
            return line.ToString();
        }

        public override void close()
        {
            input.close();
        }
    }

    public abstract class Writer : java.lang.Object
    {
        public abstract void write(string s);

        public virtual void flush() { }

        public virtual void close()
        {
            flush();
        }
    }

    public class OutputStreamWriter : Writer
    {
        private readonly OutputStream output;

        public OutputStreamWriter(OutputStream output)
        {
            this.output = output;
        }

        public override void write(string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            output.write(bytes, 0, bytes.Length);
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

    public class FileWriter : OutputStreamWriter
    {
        public FileWriter(string name) : base(new FileOutputStream(name)) { }
        public FileWriter(File file) : base(new FileOutputStream(file)) { }
    }

    public class BufferedWriter : Writer
    {
        private readonly Writer output;
        private readonly global::System.Text.StringBuilder buffer = new global::System.Text.StringBuilder();

        public BufferedWriter(Writer output)
        {
            this.output = output;
        }

        /// <summary>
        /// Text stays in the buffer until flush or close, however long it grows, unlike Java's
        /// BufferedWriter, which also writes out on its own whenever its fixed-size buffer fills.
        /// </summary>
        public override void write(string s)
        {
            buffer.Append(s);
        }

        public override void flush()
        {
            if (buffer.Length > 0)
            {
                output.write(buffer.ToString());
                buffer.Length = 0;
            }
            output.flush();
        }

        public override void close()
        {
            flush();
            output.close();
        }
    }

    public class PrintWriter : Writer
    {
        private readonly Writer output;
        private readonly bool autoFlush;

        public PrintWriter(Writer output)
        {
            this.output = output;
        }

        public PrintWriter(OutputStream output, bool autoFlush)
        {
            this.output = new OutputStreamWriter(output);
            this.autoFlush = autoFlush;
        }

        public override void write(string s)
        {
            output.write(s);
        }

        public void print(string s)
        {
            output.write(s ?? "null");
        }

        /// <summary>
        /// Ends the line with "\n" on every platform, unlike Java, which uses the system line
        /// separator ("\r\n" on Windows).
        /// </summary>
        public void println(string s)
        {
            output.write((s ?? "null") + "\n");
            if (autoFlush) output.flush();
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
}
