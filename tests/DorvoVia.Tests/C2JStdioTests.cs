/*
 * Exercises the runtime's stdio layer and CRuntime helpers, including streams and descriptors,
 * formatted input and output, getopt, error texts, paths, directory reading and assert, with every
 * argument an address in simulated memory. S copies a string in and Str reads one back. Args lays
 * its values out as contiguous 4-byte ints whose address serves as a printf/scanf argument list or
 * as an argv array. Each test first calls c_c2jstartup to set up the stream table, and tests that
 * Capture System.out or System.err restore the saved stream in finally.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace DorvoVia.Tests
{
    // The C runtime's stdio (c2jio) and CRuntime routines, called as a translated C program calls
    // them: C strings and argument blocks in the simulated memory, streams from c_c2jstartup.
    [Collection("C2J runtime")]
    public class C2JStdioTests
    {
        private static int S(string s) { return C2JRTBase.jtocstr(s); }

        private static string Str(int a)
        {
            var text = new StringBuilder();
            while (C2JRTBase.getMEMBYTE(a) != 0) text.Append((char)C2JRTBase.getMEMBYTE(a++));
            return text.ToString();
        }

        private static int Args(params int[] values)
        {
            // values[0] opens the block, so at least one value is needed; an empty call throws.
            C2JRTBase.startargs(values[0]);
            foreach (int v in values.Skip(1)) C2JRTBase.addarg(v);
            return C2JRTBase.endargs();
        }

        /// <summary>
        /// Replaces java.lang.System's out or err, not the .NET console, with a print stream over
        /// the returned bytes; the caller must restore the old stream.
        /// </summary>
        private static MemoryStream Capture(bool error)
        {
            var bytes = new MemoryStream();
            var stream = new java.io.PrintStream(new java.io.StreamOutputStream(bytes));
            if (error) java.lang.System.setErr(stream); else java.lang.System.setOut(stream);
            return bytes;
        }

        [Fact]
        public void StdioWorksOnFilesStringsAndStandardOutput()
        {
            var saved = java.lang.System.@out;
            var stdout = Capture(false);
            string path = Path.Combine(Path.GetTempPath(), "c2jstdio-" + Path.GetRandomFileName());
            try
            {
                c2jio.c_c2jstartup();
                // Stream records are 48 bytes apart, each with its descriptor at +16: stdin,
                // stdout and stderr hold 0, 1 and 2.
                Assert.Equal(new[] { 0, 1, 2 }, new[] { 0, 48, 96 }.Select(s => C2JRTBase.getMEMINT(c2jio.c_streamv + s + 16)));
                // The test runner reads this process's standard output through a pipe: no terminal.
                Assert.Equal(0, c2jio.cisatty(1));

                int fp = c2jio.cfopen(S(path), S("w+"));
                Assert.NotEqual(0, fp);
                // Bytes written are "n=42 s=abc\n" (11), "line\n" (5), the 0xE9 byte (1) and "XYZ"
                // (3), so ftell gives 20; fputc returns the byte as unsigned, 0xE9 rather than
                // -23.
                Assert.Equal(11, c2jio.cfprintf(fp, S("n=%d s=%s\n"), Args(42, S("abc"))));
                Assert.Equal(0, c2jio.cfputs(S("line\n"), fp));
                Assert.Equal(0xE9, c2jio.cfputc(0xE9, fp));
                Assert.Equal(3, c2jio.cfwrite(S("XYZ"), 1, 3, fp));
                Assert.Equal(20, c2jio.cftell(fp));
                Assert.Equal(0, c2jio.cfseek(fp, 0, 0));
                int buf = C2JRTBase.calloca(64);
                // A failed %d leaves its non-digit byte in the stream.
                Assert.Equal(0, c2jio.cfscanf(fp, S("%d"), Args(buf)));
                // Because the failed %d left the 'n', fgets reads the whole first line, newline
                // included.
                Assert.Equal(buf, c2jio.cfgets(buf, 64, fp));
                Assert.Equal("n=42 s=abc\n", Str(buf));
                Assert.Equal('l', c2jio.cfgetc(fp));
                // One 4-byte item takes "ine\n", leaving the 0xE9 byte next.
                Assert.Equal(1, c2jio.cfread(buf, 4, 1, fp));
                Assert.Equal(0xE9, c2jio.cfgetc(fp));
                // Whence 2 is SEEK_END, giving position 18, so a 10-item read gets only "YZ"; then
                // fgetc gives EOF (-1) and ftell stays at 20.
                Assert.Equal(0, c2jio.cfseek(fp, -2, 2));
                Assert.Equal(2, c2jio.cfread(buf, 1, 10, fp));
                Assert.Equal(-1, c2jio.cfgetc(fp));
                Assert.Equal(20, c2jio.cftell(fp));
                Assert.Equal(0, c2jio.cfclose(fp));
                Assert.Equal(Encoding.ASCII.GetBytes("n=42 s=abc\nline\n").Concat(new byte[] { 0xE9 }).Concat(Encoding.ASCII.GetBytes("XYZ")), File.ReadAllBytes(path));
                // A flush with -1 writes the pending bytes and nothing more.
                fp = c2jio.cfopen(S(path), S("w"));
                Assert.Equal('a', c2jio.cfputc('a', fp));
                Assert.Equal(0, c2jio.c_flushstream(fp, -1));
                Assert.Equal(0, c2jio.cfclose(fp));
                Assert.Equal("a", File.ReadAllText(path));

                // number is a stack int slot, word a 16-byte buffer and real an 8-byte double;
                // Args passes their addresses.
                int number = C2JRTBase.alloconstack(0), word = C2JRTBase.calloca(16), real = C2JRTBase.calloca(8);
                // The literal x must match, blanks in the format skip blanks, and %lf stores a
                // double.
                Assert.Equal(3, c2jio.csscanf(S("x 17 abc 2.5"), S("x %d %s %lf"), Args(number, word, real)));
                Assert.Equal(17, C2JRTBase.getMEMINT(number));
                Assert.Equal("abc", Str(word));
                Assert.Equal(2.5, C2JRTBase.getMEMDOUBLE(real));
                Assert.Equal(1, c2jio.csscanf(S("\u00e9=5"), S("\u00e9=%d"), Args(number)));
                Assert.Equal(5, C2JRTBase.getMEMINT(number));
                // The scanset range à to ÿ covers bytes above 127: é and è match, and x stops the
                // scan.
                Assert.Equal(1, c2jio.csscanf(S("\u00e9\u00e8x"), S("%[\u00e0-\u00ff]"), Args(word)));
                Assert.Equal("\u00e9\u00e8", Str(word));

                // %5s right-aligns "ab" in 5, %-4d left-aligns 7 in 4, %x prints 255 as ff, and
                // %05d puts the sign before the zeros (-0042), 19 characters in all.
                Assert.Equal(19, c2jio.csprintf(buf, S("%5s|%-4d|%x|%05d"), Args(S("ab"), 7, 255, -42)));
                Assert.Equal("   ab|7   |ff|-0042", Str(buf));
                // A hand-built argument block: the double fills bytes 0 to 7 and the int follows
                // at 8, so %f takes 8 bytes from the list.
                int dbl = C2JRTBase.calloca(12);
                C2JRTBase.setMEMDOUBLE(dbl, 0.5);
                C2JRTBase.setMEMINT(dbl + 8, -1);
                Assert.Equal(17, c2jio.csprintf(buf, S("%08.3f|%x"), dbl));
                Assert.Equal("0000.500|ffffffff", Str(buf));
                C2JRTBase.setMEMDOUBLE(dbl, 0.0);
                // %#g keeps trailing zeros, so 0.0 prints with the default six significant digits:
                // 0.00000.
                Assert.Equal(7, c2jio.csprintf(buf, S("%#g"), dbl));
                Assert.Equal("0.00000", Str(buf));
                // snprintf returns the full length, 8 for "hello-12", but writes only size-1 bytes
                // plus a NUL: "hello".
                Assert.Equal(8, c2jio.c_snprintf(buf, 6, S("%s-%d"), Args(S("hello"), 12)));
                Assert.Equal("hello", Str(buf));
                // Size 0 writes nothing and leaves "hello" in place, yet the full length 3 is
                // still returned.
                Assert.Equal(3, c2jio.c_snprintf(buf, 0, S("%s"), Args(S("abc"))));
                Assert.Equal("hello", Str(buf));
                // printf's 5 bytes wait in the stdout stream's buffer; nothing reaches System.out
                // until c_c2jexit flushes it.
                Assert.Equal(5, c2jio.cprintf(S("out %d"), Args(7)));
                Assert.Equal(0, stdout.Length);
                c2jio.c_c2jexit();
                Assert.Equal("out 7", Encoding.ASCII.GetString(stdout.ToArray()));
            }
            finally
            {
                java.lang.System.setOut(saved);
                File.Delete(path);
            }
        }

        [Fact]
        public void StdioReportsErrors()
        {
            string path = Path.Combine(Path.GetTempPath(), "c2jstdio-" + Path.GetRandomFileName());
            try
            {
                c2jio.c_c2jstartup();
                // Mode r on a missing file fails with errno 2 (ENOENT); an unknown mode letter
                // fails with 22 (EINVAL).
                Assert.Equal(0, c2jio.cfopen(S(path), S("r")));
                Assert.Equal(2, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
                Assert.Equal(0, c2jio.cfopen(S(path), S("x")));
                Assert.Equal(22, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
                int fp = c2jio.cfopen(S(path), S("w"));
                // Reading a stream opened only for writing gives EOF and errno 13, and sets bit 16
                // in the stream's word at +20.
                Assert.Equal(-1, c2jio.cfgetc(fp));
                Assert.Equal(13, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
                Assert.NotEqual(0, C2JRTBase.getMEMINT(fp + 20) & 16);
                // Whence 3 is none of SEEK_SET, SEEK_CUR or SEEK_END, so fseek fails with errno
                // 22.
                Assert.Equal(-1, c2jio.cfseek(fp, 0, 3));
                Assert.Equal(22, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
                Assert.Equal(0, c2jio.cfclose(fp));
                // A second fclose, and an ftell on the closed stream, both give -1.
                Assert.Equal(-1, c2jio.cfclose(fp));
                Assert.Equal(-1, c2jio.cftell(fp));
            }
            finally
            {
                File.Delete(path);
            }
        }

        // open with O_RDWR | O_TRUNC but no O_CREAT on an existing file; __chsize shrinks through the
        // shared buffer, then grows with zero bytes.
        [Fact]
        public void OpenTruncatesAndChsizeResizes()
        {
            string path = Path.GetTempFileName();
            try
            {
                c2jio.c_c2jstartup();
                File.WriteAllText(path, "old data");
                // The old 8 bytes go at open; "abc" makes 3, shrinking to 2 keeps "ab", and
                // growing to 5 adds three zero bytes.
                int fd = c2jio.copen(S(path), 2 | 512, 0);
                Assert.Equal(3, c2jio.cwrite(fd, S("abc"), 3));
                Assert.Equal(0, c2jio.c__chsize(fd, 2));
                Assert.Equal(0, c2jio.c__chsize(fd, 5));
                Assert.Equal(0, c2jio.cclose(fd));
                Assert.Equal(new byte[] { (byte)'a', (byte)'b', 0, 0, 0 }, File.ReadAllBytes(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CRuntimeRoutinesWork()
        {
            var saved = java.lang.System.err;
            var stderr = Capture(true);
            string dir = ProgramRun.NewDirectory();
            try
            {
                c2jio.c_c2jstartup();
                int argv = Args(S("prog"), S("file"), S("-a"), S("-b"), S("val"));
                // optind 0 makes getopt start over from argv[1]; in "ab:" the colon means -b takes
                // an argument, here the next word, "val".
                C2JRTBase.setMEMINT(CRuntime.coptind, 0);
                int optstring = S("ab:");
                Assert.Equal('a', CRuntime.cgetopt(5, argv, optstring));
                Assert.Equal('b', CRuntime.cgetopt(5, argv, optstring));
                Assert.Equal("val", Str(C2JRTBase.getMEMINT(CRuntime.coptarg)));
                // Non-options are moved behind the options, so argv becomes prog -a -b val file,
                // and optind 4 points at "file".
                Assert.Equal(-1, CRuntime.cgetopt(5, argv, optstring));
                Assert.Equal(4, C2JRTBase.getMEMINT(CRuntime.coptind));
                Assert.Equal("file", Str(C2JRTBase.getMEMINT(argv + 16)));
                argv = Args(S("prog"), S("-a"), S("--"), S("x"));
                C2JRTBase.setMEMINT(CRuntime.coptind, 0);
                // "--" ends option scanning; optind 3 points past it at "x", argv[3].
                Assert.Equal('a', CRuntime.cgetopt(4, argv, S("a")));
                Assert.Equal(-1, CRuntime.cgetopt(4, argv, S("a")));
                Assert.Equal(3, C2JRTBase.getMEMINT(CRuntime.coptind));
                Assert.Equal("x", Str(C2JRTBase.getMEMINT(argv + 12)));

                string[] words = { "pear", "fig", "apple", "kiwi", "date" };
                int array = C2JRTBase.calloca(words.Length * 8);
                for (int i = 0; i < words.Length; i++) c2jstring.cstrcpy(array + i * 8, S(words[i]));
                // Each 8-byte record holds a NUL-terminated word; with c2jstring.bhd as comparator
                // the records end in ordinal order.
                CRuntime.QuickSort(array, words.Length, 8, c2jstring.bhd);
                Assert.Equal(words.OrderBy(w => w, System.StringComparer.Ordinal), Enumerable.Range(0, words.Length).Select(i => Str(array + i * 8)));

                Assert.Equal("No such file or directory", Str(CRuntime.cstrerror(2)));
                Assert.Equal("Unknown error 99", Str(CRuntime.cstrerror(99)));
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
                // perror writes "prefix: message" for the current errno, 13 here, to System.err at
                // once, with no flush needed.
                CRuntime.cperror(S("open"));
                Assert.Equal("open: Permission denied\n", Encoding.ASCII.GetString(stderr.ToArray()));

                Assert.Equal(Directory.GetCurrentDirectory(), Str(CRuntime.GetCurrentDirectory(0, 0)));
                int parts = C2JRTBase.calloca(4 * 256);
                // The full path is the current directory with "C:" before it and '/' as separator.
                Assert.Equal(0, c2jio.c_fullpath(parts, S("x.txt"), 260));
                Assert.Equal("C:" + Directory.GetCurrentDirectory() + "/x.txt", Str(parts));
                // The four 256-byte parts receive drive, directory, name and extension; only the
                // last dot starts the extension, so "parse.tab" keeps its inner dot.
                CRuntime.c_splitpath(S("C:/src/lib/parse.tab.c"), parts, parts + 256, parts + 512, parts + 768);
                Assert.Equal(new[] { "C:", "/src/lib/", "parse.tab", ".c" }, new[] { 0, 256, 512, 768 }.Select(o => Str(parts + o)));

                File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
                Directory.CreateDirectory(Path.Combine(dir, "sub"));
                int handle = CRuntime.copendir(S(dir));
                Assert.NotEqual(0, handle);
                var names = new System.Collections.Generic.List<string>();
                // Each entry's name is at +12; the entries come in no set order, so they are
                // sorted to compare, while names keeps read order for the SeekDir check.
                for (int entry; (entry = CRuntime.creaddir(handle)) != 0; ) names.Add(Str(entry + 12));
                Assert.Equal(new[] { ".", "..", "a.txt", "sub" }, names.OrderBy(n => n, System.StringComparer.Ordinal));
                // telldir counts entries read: 4 after the full pass, and 3 after SeekDir to 2 and
                // one more read.
                Assert.Equal(4, CRuntime.ctelldir(handle));
                CRuntime.SeekDir(handle, 2);
                Assert.Equal(names[2], Str(CRuntime.creaddir(handle) + 12));
                Assert.Equal(3, CRuntime.ctelldir(handle));
                CRuntime.crewinddir(handle);
                Assert.Equal(names[0], Str(CRuntime.creaddir(handle) + 12));
                Assert.Equal(0, CRuntime.cclosedir(handle));
            }
            finally
            {
                java.lang.System.setErr(saved);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void GetoptAndOpendirReportErrors()
        {
            var saved = java.lang.System.err;
            var stderr = Capture(true);
            string file = Path.GetTempFileName();
            try
            {
                c2jio.c_c2jstartup();
                int argv = Args(S("prog"), S("-x"), S("-o"));
                C2JRTBase.setMEMINT(CRuntime.coptind, 0);
                // -x isn't in "o:", so '?' comes back with optopt 'x'; -o needs an argument but is
                // the last word, so again '?' with optopt 'o'. Each error prints one line prefixed
                // by argv[0].
                Assert.Equal('?', CRuntime.cgetopt(3, argv, S("o:")));
                Assert.Equal('x', C2JRTBase.getMEMINT(CRuntime.coptopt));
                Assert.Equal('?', CRuntime.cgetopt(3, argv, S("o:")));
                Assert.Equal('o', C2JRTBase.getMEMINT(CRuntime.coptopt));
                Assert.Equal("prog: invalid option `-x'\nprog: no argument for `-o' option\n", Encoding.ASCII.GetString(stderr.ToArray()));

                // A plain file fails with errno 20 (ENOTDIR), a missing path with 2 (ENOENT).
                Assert.Equal(0, CRuntime.copendir(S(file)));
                Assert.Equal(20, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
                Assert.Equal(0, CRuntime.copendir(S(file + ".none")));
                Assert.Equal(2, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
            }
            finally
            {
                java.lang.System.setErr(saved);
                File.Delete(file);
            }
        }

        // assert aborts the process, so a C# script run by Mono's csharp shell calls it.
        [Fact]
        public void AssertPrintsItsMessageAndAborts()
        {
            string script = Path.Combine(ProgramRun.NewDirectory(), "assert.cs");
            File.WriteAllText(script,
                "var a = System.Reflection.Assembly.LoadFrom(@\"" + ProgramRun.Exe + "\");\n" +
                "a.GetType(\"c2jio\").GetMethod(\"c_c2jstartup\").Invoke(null, null);\n" +
                "var jtocstr = a.GetType(\"C2JRTBase\").GetMethod(\"jtocstr\", new[] { typeof(string) });\n" +
                "a.GetType(\"CRuntime\").GetMethod(\"c_assert\").Invoke(null, new object[] { jtocstr.Invoke(null, new object[] { \"n > 0\" }), jtocstr.Invoke(null, new object[] { \"main.c\" }), 12L });\n");
            var info = new ProcessStartInfo("csharp", "\"" + script + "\"") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            using (var p = Process.Start(info))
            {
                // Standard error is read to its end before waiting, so a full error pipe can't
                // hold the child up.
                string errors = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.Equal("Assertion failed: n > 0, file main.c, line 12\n", errors);
                // After printing its message, c_assert ends the process with exit code 3.
                Assert.Equal(3, p.ExitCode);
            }
        }
    }
}
