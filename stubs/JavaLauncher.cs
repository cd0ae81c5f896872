// Stand-in for the Java launcher: the .NET entry point of DorvoVia.exe. With no class named it
// starts the program's own entry point, Module.main.
internal static class JavaLauncher
{
    public static int Main(string[] args)
    {
        return Module.main(args);
    }
}
