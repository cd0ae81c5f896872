// Stand-in for the IKVM runtime members the code calls: ByteCodeHelper (exception mapping, Java number
// conversions, array copy), ikvm.runtime.Startup/Util (the launcher's hooks) and ikvm.internal.CallerID.
using System;

namespace IKVM.Runtime
{
    public static class ByteCodeHelper
    {
        [Flags]
        public enum MapFlags { None = 0, NoRemapping = 1, Unused = 2 }

        // Returns the exception as T when it is one; with None, .NET runtime exceptions are first turned
        // into the Java exceptions they stand for.
        public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
        {
            if ((mode & MapFlags.NoRemapping) == 0)
            {
                x = ikvm.runtime.Util.mapException(x);
            }
            return x as T;
        }

        public static int d2i(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= int.MaxValue) return int.MaxValue;
            if (d <= int.MinValue) return int.MinValue;
            return (int)d;
        }

        public static long d2l(double d)
        {
            if (double.IsNaN(d)) return 0;
            if (d >= long.MaxValue) return long.MaxValue;
            if (d <= long.MinValue) return long.MinValue;
            return (long)d;
        }

        public static void arraycopy_primitive_2(Array src, int srcPos, Array dst, int dstPos, int length)
        {
            Array.Copy(src, srcPos, dst, dstPos, length);
        }
    }
}

namespace ikvm.runtime
{
    public static class Startup
    {
        public static void enterMainThread() { }

        public static void exitMainThread()
        {
            java.lang.System.@out.flush();
            java.lang.System.err.flush();
        }

        public static string[] glob(string[] args, int skip)
        {
            return args;
        }
    }

    public static class Util
    {
        // Turns .NET runtime exceptions into the Java exceptions they stand for.
        public static Exception mapException(Exception x)
        {
            if (x is java.lang.Throwable) return x;
            if (x is NullReferenceException) return new java.lang.NullPointerException(x.Message);
            if (x is IndexOutOfRangeException || x is ArgumentOutOfRangeException) return new java.lang.ArrayIndexOutOfBoundsException(x.Message);
            if (x is InvalidCastException) return new java.lang.ClassCastException(x.Message);
            if (x is DivideByZeroException) return new java.lang.ArithmeticException("/ by zero");
            if (x is OutOfMemoryException) return new java.lang.OutOfMemoryError(x.Message);
            if (x is System.IO.FileNotFoundException || x is System.IO.DirectoryNotFoundException) return new java.io.FileNotFoundException(x.Message);
            if (x is System.IO.IOException || x is UnauthorizedAccessException) return new java.io.IOException(x.Message);
            if (x is FormatException || x is OverflowException) return new java.lang.NumberFormatException(x.Message);
            return x;
        }
    }
}

namespace ikvm.@internal
{
    public abstract class CallerID
    {
        protected CallerID() { }
    }
}
