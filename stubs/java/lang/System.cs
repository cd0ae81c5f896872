// Stand-in for java.lang.System, Math, StringBuilder, StringBuffer, Thread, ThreadGroup, Runtime
// and Process: the members the code calls, over .NET.
using System.Text;

namespace java.lang
{
    public sealed class System
    {
        public static java.io.PrintStream @out = new java.io.PrintStream(new java.io.StreamOutputStream(global::System.Console.OpenStandardOutput()));
        public static java.io.PrintStream err = new java.io.PrintStream(new java.io.StreamOutputStream(global::System.Console.OpenStandardError()));
        public static java.io.InputStream @in = new java.io.StreamInputStream(global::System.Console.OpenStandardInput());
        private static java.io.Console theConsole;

        public static void setOut(java.io.PrintStream stream)
        {
            @out = stream;
        }

        public static void setErr(java.io.PrintStream stream)
        {
            err = stream;
        }

        public static void exit(int status)
        {
            @out.flush();
            err.flush();
            global::System.Environment.Exit(status);
        }

        // The console of an interactive run; null when input or output is redirected, as in Java.
        public static java.io.Console console()
        {
            if (global::System.Console.IsInputRedirected || global::System.Console.IsOutputRedirected) return null;
            if (theConsole == null) theConsole = new java.io.Console();
            return theConsole;
        }
    }

    public sealed class Math
    {
        public static int abs(int a) { return a < 0 ? -a : a; }
        public static long abs(long a) { return a < 0 ? -a : a; }
        public static double abs(double a) { return global::System.Math.Abs(a); }
        public static double acos(double a) { return global::System.Math.Acos(a); }
        public static double asin(double a) { return global::System.Math.Asin(a); }
        public static double atan(double a) { return global::System.Math.Atan(a); }
        public static double atan2(double y, double x) { return global::System.Math.Atan2(y, x); }
        public static double ceil(double a) { return global::System.Math.Ceiling(a); }
        public static double cos(double a) { return global::System.Math.Cos(a); }
        public static double exp(double a) { return global::System.Math.Exp(a); }
        public static double floor(double a) { return global::System.Math.Floor(a); }
        public static double log(double a) { return global::System.Math.Log(a); }
        public static double pow(double a, double b) { return global::System.Math.Pow(a, b); }
        public static double rint(double a) { return global::System.Math.Round(a, global::System.MidpointRounding.ToEven); }
        public static double sin(double a) { return global::System.Math.Sin(a); }
        public static double sqrt(double a) { return global::System.Math.Sqrt(a); }
        public static double tan(double a) { return global::System.Math.Tan(a); }
    }

    public sealed class StringBuilder : Object
    {
        private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

        public StringBuilder append(string s) { text.Append(s ?? "null"); return this; }
        public StringBuilder append(object o) { text.Append(Object.instancehelper_toString(o)); return this; }
        public StringBuilder append(int i) { text.Append(i); return this; }
        public StringBuilder append(char c) { text.Append(c); return this; }
        public StringBuilder append(float f) { text.Append(Float.toString(f)); return this; }
        public StringBuilder append(double d) { text.Append(Double.toString(d)); return this; }

        public override string toString()
        {
            return text.ToString();
        }
    }

    public sealed class StringBuffer : Object
    {
        private readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

        public StringBuffer append(string s) { text.Append(s ?? "null"); return this; }
        public StringBuffer append(char c) { text.Append(c); return this; }

        public void setLength(int length)
        {
            text.Length = length;
        }

        public override string toString()
        {
            return text.ToString();
        }
    }

    public class Thread : Object
    {
        [global::System.ThreadStatic] private static Thread current;
        private global::System.Threading.Thread thread;

        public virtual void run() { }

        public void start()
        {
            thread = new global::System.Threading.Thread(() => { current = this; run(); });
            // A background thread does not keep the process alive, unlike a Java non-daemon
            // thread, so the program can end while run() is still going.
            thread.IsBackground = true;
            thread.Start();
        }

        public void join(long millis)
        {
            if (thread == null) return;
            if (millis == 0) thread.Join();
            else thread.Join(global::System.TimeSpan.FromMilliseconds(millis));
        }

        public static Thread currentThread()
        {
            if (current == null) current = new Thread();
            return current;
        }

        public ThreadGroup getThreadGroup()
        {
            // Returns a new group on each call, unlike Java, where a thread keeps the same group.
            return new ThreadGroup();
        }
    }

    public class ThreadGroup : Object
    {
        // Reports an exception that nothing caught, as the Java runtime does for its main thread.
        public virtual void uncaughtException(Thread t, global::System.Exception x)
        {
            // Always names the thread "main", whatever thread failed, unlike Java, which prints
            // the failing thread's own name.
            System.err.print("Exception in thread \"main\" ");
            Throwable.instancehelper_printStackTrace(x);
        }
    }

    public class Runtime : Object
    {
        private static readonly Runtime runtime = new Runtime();

        public static Runtime getRuntime()
        {
            return runtime;
        }

        // Starts a program; the command is split at white space, as Java's exec(String) does.
        public virtual Process exec(string command)
        {
            string[] words = command.Split(new char[] { ' ', '\t', '\n', '\r', '\f' }, global::System.StringSplitOptions.RemoveEmptyEntries);
            // An empty or all-blank command fails here with IndexOutOfRangeException, unlike Java,
            // which throws IllegalArgumentException.
            var info = new global::System.Diagnostics.ProcessStartInfo(words[0]);
            var args = new global::System.Text.StringBuilder();
            for (int i = 1; i < words.Length; i++)
            {
                if (i > 1) args.Append(' ');
                args.Append('"').Append(words[i].Replace("\"", "\\\"")).Append('"');
            }
            info.Arguments = args.ToString();
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            try
            {
                return new Process(global::System.Diagnostics.Process.Start(info));
            }
            catch (global::System.ComponentModel.Win32Exception x)
            {
                throw new java.io.IOException("Cannot run program \"" + words[0] + "\": " + x.Message);
            }
        }
    }

    public class Process : Object
    {
        private readonly global::System.Diagnostics.Process process;

        internal Process(global::System.Diagnostics.Process process)
        {
            this.process = process;
        }

        public virtual java.io.InputStream getInputStream()
        {
            return new java.io.StreamInputStream(process.StandardOutput.BaseStream);
        }

        public virtual java.io.InputStream getErrorStream()
        {
            return new java.io.StreamInputStream(process.StandardError.BaseStream);
        }

        public virtual int waitFor()
        {
            process.WaitForExit();
            return process.ExitCode;
        }
    }
}
