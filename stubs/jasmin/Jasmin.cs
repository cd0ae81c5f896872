// Stand-in for the Jasmin assembler: jasmin.Main.assemble hands the source file on to Debian's
// jasmin-sable assembler (the `jasmin` command) and reports on System.out/err as Jasmin does;
// jasmin.jas's base types are shells for the classes in compiler/source.cs.
namespace jasmin
{
    public class Main
    {
        // Assembles the file into a .class in dest (the working directory when null).
        public static void assemble(string dest, string fname, bool numberLines)
        {
            var info = new System.Diagnostics.ProcessStartInfo("jasmin");
            info.Arguments = (dest != null ? "-d \"" + dest + "\" " : "") + "\"" + fname + "\"";
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            try
            {
                using (var p = System.Diagnostics.Process.Start(info))
                {
                    var errors = p.StandardError.ReadToEndAsync();
                    string output = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    java.lang.System.@out.print(output);
                    java.lang.System.err.print(errors.Result);
                }
            }
            catch (System.ComponentModel.Win32Exception x)
            {
                java.lang.System.err.println("jasmin: " + x.Message);
            }
        }
    }
}

namespace jasmin.jas
{
    public interface RuntimeConstants
    {
    }

    public class ClassEnv
    {
    }

    public class CodeAttr
    {
    }

    public abstract class CP : java.lang.Object
    {
        internal string uniq;

        internal abstract void resolve(ClassEnv env);

        internal abstract void write(ClassEnv env, java.io.DataOutputStream outStream);
    }

    public abstract class InsnOperand
    {
        internal abstract int size(ClassEnv env, CodeAttr code);

        internal abstract void resolve(ClassEnv env);

        internal abstract void write(ClassEnv env, CodeAttr code, java.io.DataOutputStream outStream);
    }
}
