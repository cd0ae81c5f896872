// Stand-in for java.lang.Throwable and the Java exception classes the code throws or catches,
// over global::System.Exception: Java's message, toString() and printStackTrace().
using System.Runtime.Serialization;

namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;

        public Throwable() { }
        public Throwable(string message) : base(message) { detailMessage = message; }
        public Throwable(string message, global::System.Exception cause) : base(message, cause) { detailMessage = message; }
        protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context) { detailMessage = Message; }

        public virtual string getMessage()
        {
            return detailMessage;
        }

        public virtual string toString()
        {
            string m = getMessage();
            return m == null ? GetType().FullName : GetType().FullName + ": " + m;
        }

        public override string ToString()
        {
            return toString();
        }

        public void printStackTrace()
        {
            instancehelper_printStackTrace(this);
        }

        public static string instancehelper_getMessage(global::System.Exception x)
        {
            return x is Throwable ? ((Throwable)x).getMessage() : x.Message;
        }

        public static string instancehelper_toString(global::System.Exception x)
        {
            return x is Throwable ? ((Throwable)x).toString() : x.GetType().FullName + ": " + x.Message;
        }

        /// <summary>
        /// Java records a throwable's trace when it is built and prints each cause after it as
        /// "Caused by:". This prints .NET's StackTrace, which is null until the exception is
        /// thrown, so an unthrown one gives only its toString() line, and the cause is never
        /// printed.
        /// </summary>
        public static void instancehelper_printStackTrace(global::System.Exception x)
        {
            System.err.println(instancehelper_toString(x));
            if (x.StackTrace != null)
            {
                foreach (string line in x.StackTrace.Split('\n'))
                {
                    System.err.println("\t" + line.Trim());
                }
            }
        }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, global::System.Exception cause) : base(message, cause) { }
        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException(string message) : base(message) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
    }

    public class ArithmeticException : RuntimeException
    {
        public ArithmeticException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException(string message) : base(message) { }
    }

    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
    }

    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException(string message) : base(message) { }
    }

    public class ClassNotFoundException : Exception
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public class InstantiationException : Exception
    {
        public InstantiationException(string message) : base(message) { }
    }

    public class IllegalAccessException : Exception
    {
        public IllegalAccessException(string message) : base(message) { }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException() { }
    }

    public class NoClassDefFoundError : Error
    {
        public NoClassDefFoundError(string message) : base(message) { }
    }

    public class OutOfMemoryError : Error
    {
        public OutOfMemoryError(string message) : base(message) { }
    }
}
