using System.Diagnostics;
using System.IO;

// The program's parts share java.lang.System's streams and the working directory, so test classes run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DorvoVia.Tests
{
    // Runs the built DorvoVia.exe under Mono as a user would, in a given working directory.
    internal static class ProgramRun
    {
        internal static readonly string Exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DorvoVia.exe");

        internal static (int ExitCode, string Output) Start(string workDir, string input, params string[] args)
        {
            return Run("mono", "\"" + Exe + "\" " + string.Join(" ", args), workDir, input);
        }

        // Runs a command in workDir with the given standard input; returns its exit code and its output and errors.
        internal static (int ExitCode, string Output) Run(string command, string arguments, string workDir, string input)
        {
            var info = new ProcessStartInfo(command, arguments)
            {
                WorkingDirectory = workDir,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var p = Process.Start(info))
            {
                var errors = p.StandardError.ReadToEndAsync();
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return (p.ExitCode, output + errors.Result);
            }
        }

        internal static string NewDirectory()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dorvovia-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
