// Stand-in for the Jasmin assembler: jasmin.Main.assemble hands the source file on to Debian's
// jasmin-sable assembler (the `jasmin` command) and reports on System.out/err as Jasmin does, with
// "Generated: <class file>" once the class is written;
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
            string classFile = null;
            foreach (string line in System.IO.File.ReadAllLines(fname))
            {
                string[] words = line.Trim().Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (words.Length > 1 && words[0] == ".class")
                {
                    classFile = System.IO.Path.Combine(dest ?? ".", words[words.Length - 1] + ".class");
                    break;
                }
            }
            System.DateTime start = System.DateTime.Now.AddSeconds(-1);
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
                if (classFile != null && System.IO.File.Exists(classFile) && System.IO.File.GetLastWriteTime(classFile) >= start)
                {
                    java.lang.System.@out.println("Generated: " + classFile);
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
