// Stand-in for the C2J runtime's base class C2JRTBase (outside code the c2j* classes derive from):
// one simulated byte memory and its accessors, call frames (nextlevel/prevlevel, calloca,
// alloconstack), C strings made from .NET strings, errno, method handles (getMethod/funcall),
// vararg blocks, the math and process members and the file-descriptor layer over the machine's
// files. Only the members the cluster calls; little-endian, unaligned, 4-byte pointers.
using System;
using System.Collections.Generic;
using System.Reflection;

internal class C2JRTBase
{
    internal const int HeapStart = 4 << 20;
    public static byte[] MEMBYTE = new byte[16 << 20];
    // Address 0 is NULL; the stack grows up from 8 to HeapStart, c2jmalloc's heap lies above it.
    private static int sp = 8;
    private static readonly Stack<int> frames = new Stack<int>();
    public static int cerrno;
    public static int EIO = 5, EEXIST = 17, ENOENT = 2;
    public static int cDBL_MAX, c_HUGE_VAL, c_LHUGE_VAL;

    static C2JRTBase()
    {
        cerrno = alloconstack(0);
        cDBL_MAX = calloca(8);
        setMEMDOUBLE(cDBL_MAX, double.MaxValue);
        c_HUGE_VAL = calloca(8);
        setMEMDOUBLE(c_HUGE_VAL, double.PositiveInfinity);
        c_LHUGE_VAL = calloca(8);
        setMEMDOUBLE(c_LHUGE_VAL, double.PositiveInfinity);
    }

    public static void bgi() { }

    // ---- memory ----
    public static byte getMEMBYTE(int a) { return MEMBYTE[a]; }
    public static byte setMEMBYTE(int a, byte v) { return MEMBYTE[a] = v; }
    public static byte setMEMBYTE(int a, sbyte v) { return MEMBYTE[a] = (byte)v; }
    public static byte pincMEMBYTE(int a, int n) { return MEMBYTE[a] = (byte)(MEMBYTE[a] + n); }
    public static int getMEMUBYTE(int a) { return MEMBYTE[a]; }
    public static int setMEMUBYTE(int a, int v) { MEMBYTE[a] = (byte)v; return v & 255; }
    public static char getMEMUSHORT(int a) { return (char)(MEMBYTE[a] | MEMBYTE[a + 1] << 8); }
    public static char setMEMUSHORT(int a, char v) { MEMBYTE[a] = (byte)v; MEMBYTE[a + 1] = (byte)(v >> 8); return v; }
    public static short setMEMSHORT(int a, short v) { setMEMUSHORT(a, (char)v); return v; }

    public static int getMEMINT(int a)
    {
        return MEMBYTE[a] | MEMBYTE[a + 1] << 8 | MEMBYTE[a + 2] << 16 | MEMBYTE[a + 3] << 24;
    }

    public static int setMEMINT(int a, int v)
    {
        MEMBYTE[a] = (byte)v; MEMBYTE[a + 1] = (byte)(v >> 8); MEMBYTE[a + 2] = (byte)(v >> 16); MEMBYTE[a + 3] = (byte)(v >> 24);
        return v;
    }

    // Two consecutive ints.
    public static void setMEMINT(int a, int v1, int v2) { setMEMINT(a, v1); setMEMINT(a + 4, v2); }
    // count ints of value v from a on.
    public static void setNMEMINT(int a, int v, int count) { for (int i = 0; i < count; i++) setMEMINT(a + i * 4, v); }
    // ++*a style (the new value) and *a++ style (the old value).
    public static int pincMEMINT(int a, int n) { return setMEMINT(a, getMEMINT(a) + n); }
    public static int sincMEMINT(int a, int n) { int old = getMEMINT(a); setMEMINT(a, old + n); return old; }
    public static long getMEMUINT(int a) { return getMEMINT(a) & 0xFFFFFFFFL; }

    public static double getMEMDOUBLE(int a)
    {
        return BitConverter.Int64BitsToDouble((long)(uint)getMEMINT(a) | (long)getMEMINT(a + 4) << 32);
    }

    public static double setMEMDOUBLE(int a, double v)
    {
        long bits = BitConverter.DoubleToInt64Bits(v);
        setMEMINT(a, (int)bits);
        setMEMINT(a + 4, (int)(bits >> 32));
        return v;
    }

    public static float setMEMFLOAT(int a, float v)
    {
        setMEMINT(a, BitConverter.ToInt32(BitConverter.GetBytes(v), 0));
        return v;
    }

    // ---- frames ----
    public static void nextlevel() { frames.Push(sp); }

    public static void prevlevel()
    {
        if (frames.Count > 0) sp = frames.Pop();
    }

    // n zeroed bytes in the current frame; with no frame open they stay for good.
    public static int calloca(int n)
    {
        if (n < 0 || sp + n > HeapStart) throw new java.lang.OutOfMemoryError("C2J stack overflow");
        int a = sp;
        Array.Clear(MEMBYTE, a, n);
        sp += n;
        return a;
    }

    public static int alloconstack(int v)
    {
        int a = calloca(4);
        setMEMINT(a, v);
        return a;
    }

    // ---- strings ----
    public static int jtocstr(string s) { return jtocstr(s, s.Length + 1); }

    public static int jtocstr(string s, int size)
    {
        int a = calloca(size);
        for (int i = 0; i < s.Length && i < size - 1; i++) MEMBYTE[a + i] = (byte)s[i];
        return a;
    }

    // A C path as the machine names it: a DOS drive prefix dropped and '\' turned into '/'.
    public static string CanonizePath(string path)
    {
        if (global::System.IO.Path.DirectorySeparatorChar != '/') return path;
        if (path.Length >= 2 && path[1] == ':') path = path.Substring(2);
        return path.Replace('\\', '/');
    }

    private static string cstr(int a)
    {
        int n = 0;
        while (MEMBYTE[a + n] != 0) n++;
        return CanonizePath(java.lang.String.newhelper(MEMBYTE, a, n));
    }

    // ---- method handles ----
    private static readonly List<MethodInfo> methods = new List<MethodInfo> { null };

    // A handle (a C function pointer) for a static routine of c or its bases.
    public static int getMethod(java.lang.Class c, string name, java.lang.Class[] types)
    {
        Type[] t = new Type[types.Length];
        for (int i = 0; i < t.Length; i++) t[i] = types[i].NetType;
        MethodInfo m = c.NetType.GetMethod(name, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy, null, t, null);
        if (m == null) throw new java.lang.NoSuchMethodException(c.getName() + "." + name);
        methods.Add(m);
        return methods.Count - 1;
    }

    public static object funcall(int handle, object[] args)
    {
        MethodInfo m = methods[handle];
        ParameterInfo[] p = m.GetParameters();
        object[] a = new object[p.Length];
        for (int i = 0; i < a.Length; i++)
        {
            object v = args[i] is java.lang.Integer ? ((java.lang.Integer)args[i]).intValue() : args[i];
            a[i] = Convert.ChangeType(v, p[i].ParameterType);
        }
        try
        {
            return m.Invoke(null, a);
        }
        catch (TargetInvocationException x)
        {
            throw x.InnerException;
        }
    }

    // ---- vararg blocks: 4 bytes an int (a long passes its low 32 bits) ----
    private static readonly List<int> args = new List<int>();

    public static void startargs(int first) { args.Clear(); args.Add(first); }
    public static void addarg(int v) { args.Add(v); }
    public static void addarg(long v) { args.Add((int)v); }

    public static int endargs()
    {
        int a = calloca(args.Count * 4);
        for (int i = 0; i < args.Count; i++) setMEMINT(a + i * 4, args[i]);
        return a;
    }

    // ---- math ----
    public static double cpow(double x, double y) { return Math.Pow(x, y); }
    public static double cfloor(double x) { return Math.Floor(x); }
    public static double clog10(double x) { return Math.Log10(x); }

    // x87 FXAM classes as C3 C2 C1 C0: NaN 1, normal 4, infinity 5, zero 8, denormal 12; C1 (2) the sign.
    public static int c_fxam(double x)
    {
        int sign = BitConverter.DoubleToInt64Bits(x) < 0 ? 2 : 0;
        if (double.IsNaN(x)) return 1 | sign;
        if (double.IsInfinity(x)) return 5 | sign;
        if (x == 0) return 8 | sign;
        return (Math.Abs(x) < 2.2250738585072014E-308 ? 12 : 4) | sign;
    }

    // ---- process ----
    public static void cexit(int status)
    {
        c2jio.c_c2jexit();
        java.lang.System.exit(status);
    }

    public static void cabort() { java.lang.System.exit(3); }
    // 1 where files are binary by default (this machine's own convention), 0 on DOS-like systems.
    public static int cC2JRTOS() { return global::System.IO.Path.DirectorySeparatorChar == '/' ? 1 : 0; }
    public static int c_getpid() { return global::System.Diagnostics.Process.GetCurrentProcess().Id; }
    public static int c_getdrive() { return 'C'; }

    public static int c_chdir(int path)
    {
        try
        {
            global::System.IO.Directory.SetCurrentDirectory(cstr(path));
            return 0;
        }
        catch (Exception)
        {
            return fail(ENOENT);
        }
    }

    private static int fail(int errno)
    {
        setMEMINT(cerrno, errno);
        return -1;
    }

    // ---- file descriptors: 0-2 the console, 3-39 files ----
    private sealed class Fd
    {
        internal java.io.RandomAccessFile file;
        internal java.io.File name;
    }

    private static readonly Fd[] fds = new Fd[40];
    private static int umask;

    // The lowest free descriptor from 3 on, now holding f; -1 when all are taken.
    private static int put(Fd f)
    {
        int h = Array.IndexOf(fds, null, 3);
        if (h >= 0) fds[h] = f;
        return h;
    }

    public static int mkhandle(java.io.RandomAccessFile file, java.io.File name)
    {
        int h = put(new Fd { file = file, name = name });
        if (h >= 0) return h;
        file.close();
        return fail(24);
    }

    private static Fd fd(int h)
    {
        return h >= 3 && h < fds.Length ? fds[h] : null;
    }

    private static bool console(int h)
    {
        return h >= 0 && h < 3;
    }

    public static int c__read(int h, int buf, int n)
    {
        try
        {
            int got;
            if (h == 0) got = java.lang.System.@in.read(MEMBYTE, buf, n);
            else if (fd(h) != null) got = fd(h).file.read(MEMBYTE, buf, n);
            else return fail(9);
            return got < 0 ? 0 : got;
        }
        catch (java.io.IOException)
        {
            return fail(EIO);
        }
    }

    public static int c__write(int h, int buf, int n)
    {
        try
        {
            if (h == 1 || h == 2)
            {
                java.io.PrintStream s = h == 1 ? java.lang.System.@out : java.lang.System.err;
                s.write(MEMBYTE, buf, n);
                s.flush();
            }
            else if (fd(h) != null) fd(h).file.write(MEMBYTE, buf, n);
            else return fail(9);
            return n;
        }
        catch (java.io.IOException)
        {
            return fail(28);
        }
    }

    public static int c__lseek(int h, int offset, int whence)
    {
        if (console(h)) return fail(29);
        Fd f = fd(h);
        if (f == null) return fail(9);
        long pos = offset + (whence == 1 ? f.file.getFilePointer() : whence == 2 ? f.file.length() : 0);
        if (pos < 0 || whence < 0 || whence > 2) return fail(22);
        f.file.seek(pos);
        return (int)pos;
    }

    public static int c__close(int h)
    {
        if (console(h)) return 0;
        Fd f = fd(h);
        if (f == null) return fail(9);
        fds[h] = null;
        if (Array.IndexOf(fds, f) < 0) f.file.close();
        return 0;
    }

    public static int c__dup(int h)
    {
        Fd f = fd(h);
        if (f == null) return console(h) ? h : fail(9);
        int copy = put(f);
        return copy >= 0 ? copy : fail(24);
    }

    // Makes file h hold what file other holds.
    public static int c__replace(int h, int other)
    {
        Fd f = fd(h), g = fd(other);
        if (f == null || g == null) return fail(9);
        try
        {
            long keep = g.file.getFilePointer();
            byte[] data = new byte[(int)g.file.length()];
            g.file.seek(0);
            int n = data.Length == 0 ? 0 : g.file.read(data, 0, data.Length);
            g.file.seek(keep);
            f.file.setLength(0);
            f.file.seek(0);
            if (n > 0) f.file.write(data, 0, n);
            return 0;
        }
        catch (java.io.IOException)
        {
            return fail(EIO);
        }
    }

    public static int c__fsync(int h)
    {
        return console(h) || fd(h) != null ? 0 : fail(9);
    }

    // struct stat, 13 ints: mode +8, nlink +12, size +28, atime +32, mtime +36, ctime +40;
    // times in local seconds (the callers turn them into GMT).
    private static int stat(string path, int buf)
    {
        global::System.IO.FileSystemInfo info = global::System.IO.Directory.Exists(path)
            ? (global::System.IO.FileSystemInfo)new global::System.IO.DirectoryInfo(path) : new global::System.IO.FileInfo(path);
        if (!info.Exists) return fail(ENOENT);
        Array.Clear(MEMBYTE, buf, 52);
        bool dir = info is global::System.IO.DirectoryInfo;
        bool readOnly = (info.Attributes & global::System.IO.FileAttributes.ReadOnly) != 0;
        setMEMINT(buf + 8, (dir ? 0x4000 | 0x49 : 0x8000) | 0x124 | (readOnly ? 0 : 0x92));
        setMEMINT(buf + 12, 1);
        setMEMINT(buf + 28, dir ? 0 : (int)((global::System.IO.FileInfo)info).Length);
        setMEMINT(buf + 32, localSeconds(info.LastAccessTime));
        setMEMINT(buf + 36, localSeconds(info.LastWriteTime));
        setMEMINT(buf + 40, localSeconds(info.CreationTime));
        return 0;
    }

    private static int localSeconds(DateTime local)
    {
        return (int)(local - new DateTime(1970, 1, 1)).TotalSeconds;
    }

    private static DateTime fromLocalSeconds(int t)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local).AddSeconds(t);
    }

    public static int c__stat(int path, int buf)
    {
        return stat(cstr(path), buf);
    }

    public static int c__fstat(int h, int buf)
    {
        if (console(h))
        {
            Array.Clear(MEMBYTE, buf, 52);
            setMEMINT(buf + 8, 0x2000 | 0x1B6);
            setMEMINT(buf + 12, 1);
            return 0;
        }
        Fd f = fd(h);
        if (f == null) return fail(9);
        return stat(f.name.getPath(), buf);
    }

    // DOS attributes: 1 read-only, 16 directory, 32 archive; mode 0 reads them, 1 sets read-only.
    public static int c__chmod(int path, int mode, int attr)
    {
        string p = cstr(path);
        try
        {
            if (global::System.IO.Directory.Exists(p)) return 16;
            if (!global::System.IO.File.Exists(p)) return fail(ENOENT);
            global::System.IO.FileAttributes a = global::System.IO.File.GetAttributes(p);
            if (mode == 1)
            {
                a = (attr & 1) != 0 ? a | global::System.IO.FileAttributes.ReadOnly : a & ~global::System.IO.FileAttributes.ReadOnly;
                global::System.IO.File.SetAttributes(p, a);
                return 0;
            }
            return 32 | ((a & global::System.IO.FileAttributes.ReadOnly) != 0 ? 1 : 0);
        }
        catch (Exception)
        {
            return fail(13);
        }
    }

    public static int c__umask(int mask)
    {
        int old = umask;
        umask = mask;
        return old;
    }

    // tv: access seconds at +0, modification seconds at +8, in local time.
    public static int c__utimes(int path, int tv)
    {
        string p = cstr(path);
        if (!global::System.IO.File.Exists(p) && !global::System.IO.Directory.Exists(p)) return fail(ENOENT);
        try
        {
            global::System.IO.File.SetLastAccessTime(p, fromLocalSeconds(getMEMINT(tv)));
            global::System.IO.File.SetLastWriteTime(p, fromLocalSeconds(getMEMINT(tv + 8)));
            return 0;
        }
        catch (Exception)
        {
            return fail(13);
        }
    }

    public static int c__remove(int path)
    {
        string p = cstr(path);
        if (!global::System.IO.File.Exists(p)) return fail(global::System.IO.Directory.Exists(p) ? 13 : ENOENT);
        try
        {
            global::System.IO.File.Delete(p);
            return 0;
        }
        catch (Exception)
        {
            return fail(13);
        }
    }

    public static int c__rename(int from, int to)
    {
        string p = cstr(from), q = cstr(to);
        if (!global::System.IO.File.Exists(p) && !global::System.IO.Directory.Exists(p)) return fail(ENOENT);
        if (global::System.IO.File.Exists(q) || global::System.IO.Directory.Exists(q)) return fail(EEXIST);
        try
        {
            if (global::System.IO.Directory.Exists(p)) global::System.IO.Directory.Move(p, q);
            else global::System.IO.File.Move(p, q);
            return 0;
        }
        catch (Exception)
        {
            return fail(13);
        }
    }

    // The current directory without its leading separator ("a/b" for /a/b), for callers that put
    // their own root in front; 0 on success.
    public static int c__getcwd(int buf, int drive)
    {
        string cwd = global::System.IO.Directory.GetCurrentDirectory().Replace('\\', '/');
        int colon = cwd.IndexOf(':');
        cwd = cwd.Substring(colon + 1).TrimStart('/');
        if (cwd.Length > 259) return fail(34);
        for (int i = 0; i < cwd.Length; i++) MEMBYTE[buf + i] = (byte)cwd[i];
        MEMBYTE[buf + cwd.Length] = 0;
        return 0;
    }

    // No descriptor ever has input waiting beyond what the callers buffer.
    public static int c__select(int set) { return 0; }
    // Sockets are not part of this stand-in: "Function not implemented".
    public static int c__socket(int domain, int type, int protocol) { return fail(37); }

    // Request 0: device information, 128 for a character device: descriptors 0-2 while the process's own
    // stream is a terminal.
    public static int c__ioctl1(int h, int request)
    {
        if (!console(h)) return fd(h) == null ? fail(9) : 0;
        bool redirected = h == 0 ? global::System.Console.IsInputRedirected : h == 1 ? global::System.Console.IsOutputRedirected : global::System.Console.IsErrorRedirected;
        return redirected ? 0 : 128;
    }

    // Request 16 stores the bytes left to read at the address argument; the others succeed.
    public static int c__ioctl2(int h, int request, int argument)
    {
        if (!console(h) && fd(h) == null) return fail(9);
        if (request == 16) setMEMINT(argument, console(h) ? 0 : (int)(fd(h).file.length() - fd(h).file.getFilePointer()));
        return 0;
    }

    // Directory search: findData holds attributes +0, DOS time/date +4/+6, size +8, name +16.
    // A directory's name lists its entries ("." and ".." first); a name with wildcards lists the
    // matches; a file's name gives that file.
    private static readonly Dictionary<int, Queue<string>> searches = new Dictionary<int, Queue<string>>();

    public static int c__findfirst(int pattern, int attrib, int findData)
    {
        string p = cstr(pattern);
        Queue<string> found = new Queue<string>();
        if (global::System.IO.Directory.Exists(p))
        {
            found.Enqueue(global::System.IO.Path.Combine(p, "."));
            found.Enqueue(global::System.IO.Path.Combine(p, ".."));
            foreach (string e in global::System.IO.Directory.GetFileSystemEntries(p)) found.Enqueue(e);
        }
        else if (p.IndexOfAny(new char[] { '*', '?' }) >= 0)
        {
            string dir = global::System.IO.Path.GetDirectoryName(p);
            if (dir.Length == 0) dir = ".";
            if (global::System.IO.Directory.Exists(dir))
                foreach (string e in global::System.IO.Directory.GetFileSystemEntries(dir, global::System.IO.Path.GetFileName(p))) found.Enqueue(e);
        }
        else if (global::System.IO.File.Exists(p)) found.Enqueue(p);
        if (found.Count == 0) return fail(ENOENT);
        searches[findData] = found;
        return c__findnext(findData);
    }

    public static int c__findnext(int findData)
    {
        Queue<string> found;
        if (!searches.TryGetValue(findData, out found) || found.Count == 0)
        {
            searches.Remove(findData);
            return fail(ENOENT);
        }
        string path = found.Dequeue();
        string name = global::System.IO.Path.GetFileName(path);
        bool dir = global::System.IO.Directory.Exists(path);
        DateTime t = dir ? global::System.IO.Directory.GetLastWriteTime(path) : global::System.IO.File.GetLastWriteTime(path);
        Array.Clear(MEMBYTE, findData, 273);
        setMEMINT(findData, dir ? 16 : 32 | ((global::System.IO.File.GetAttributes(path) & global::System.IO.FileAttributes.ReadOnly) != 0 ? 1 : 0));
        setMEMUSHORT(findData + 4, (char)(t.Hour << 11 | t.Minute << 5 | t.Second / 2));
        setMEMUSHORT(findData + 6, (char)(Math.Max(t.Year - 1980, 0) << 9 | t.Month << 5 | t.Day));
        setMEMINT(findData + 8, dir ? 0 : (int)new global::System.IO.FileInfo(path).Length);
        for (int i = 0; i < name.Length && i < 256; i++) MEMBYTE[findData + 16 + i] = (byte)name[i];
        return 0;
    }
}

namespace C2JRT
{
    // The same runtime base under the namespace c2jlocale.UkTime.cs names it by.
    internal class C2JRTBase : global::C2JRTBase { }
}

namespace java.lang
{
    /// <summary>
    /// In this stub, NoSuchMethodException derives directly from System.Exception and has only a
    /// message constructor. In Java it extends ReflectiveOperationException and also has a
    /// no-argument constructor.
    /// </summary>
    public class NoSuchMethodException : Exception
    {
        public NoSuchMethodException(string message) : base(message) { }
    }
}
