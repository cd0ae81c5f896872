/*
 * Starts DorvoVia.exe as a separate Mono process in a fresh temporary directory and checks what it
 * prints.
 */
using Xunit;

namespace DorvoVia.Tests
{
    public class StartTests
    {
        [Fact]
        public void NoArgumentPrintsUsage()
        {
            var run = ProgramRun.Start(ProgramRun.NewDirectory(), null);
            Assert.Contains("HT'(HOLYSPRIT)-- compiler. Usage: Dorvovia  HT'    <filename>", run.Output);
            Assert.Equal(255, run.ExitCode);
        }

        [Fact]
        public void MissingSourceFileIsReported()
        {
            // The new directory is empty, so missing.ht cannot exist there.
            var run = ProgramRun.Start(ProgramRun.NewDirectory(), null, "missing.ht");
            Assert.Contains("Could not open file: missing.ht", run.Output);
        }
    }
}
