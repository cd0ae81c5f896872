// Stand-in for the Java launcher: the .NET entry point of DorvoVia.exe. When the first argument names a class
// of the program with a static main(String[]), as `java <class> <args>` does, that main runs with the other
// arguments; otherwise the program's own entry point, Module.main, gets them all.
internal static class JavaLauncher
{
    [System.STAThread]
    public static int Main(string[] args)
    {
        System.Type type = args.Length > 0 ? typeof(JavaLauncher).Assembly.GetType(args[0]) : null;
        System.Reflection.MethodInfo main = type == null ? null : type.GetMethod("main", new[] { typeof(string[]) });
        if (main == null || !main.IsStatic) return Module.main(args);
        try
        {
            main.Invoke(null, new object[] { System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Skip(args, 1)) });
            return 0;
        }
        catch (System.Reflection.TargetInvocationException x)
        {
            java.lang.Thread thread = java.lang.Thread.currentThread();
            thread.getThreadGroup().uncaughtException(thread, ikvm.runtime.Util.mapException(x.InnerException));
            return 1;
        }
    }
}
