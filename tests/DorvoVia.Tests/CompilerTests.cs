/*
 * Drives the HT' compiler end to end on source written into fresh directories. Each test writes a
 * source file, passes its bare name to ProgramRun.Start with dir as the first argument, and then
 * checks three things: the printed log, which files exist afterwards, and, where a class was
 * produced, what java prints when it runs that class. Write returns only the name, never the full
 * path, so the name only makes sense relative to dir. The shared Program text exercises
 * constructors, field initializers that call methods, string concatenation with ++, a for loop, an
 * if and nested object fields.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DorvoVia.Tests
{
    // The HT' compiler as a user runs it: `mono DorvoVia.exe [-asm] prog.ht`, then `java -cp . prog`.
    public class CompilerTests
    {
        /// <summary>
        /// The expected run output follows from this text. show gives "(3, 200)" and diff(10, 4)
        /// gives 6. The loop prints 0, 1 and 2 with no separator. The last print gives h.c.n = 0,
        /// h.k = 5 and Main's k = f() = 4, so it prints "0 5 4".
        /// </summary>
        const string Program = @"// a point and its sums
class Point {
  public int x = 0;
  public int y = 0;
  public Point(int a, int b) { super(); x = a; y = b; }
  public int diff(int a, int b) { return a - b; }
  public String show() { return ""("" ++ x ++ "", "" ++ y ++ "")""; }
}
class C { public int n = 0; public C() { super(); } }
class H { public C c = new C(); public int k = 5; public H() { super(); } }
class Main {
  public int k = f();
  public Main() { super(); }
  public int f() { return 4; }
  public void main() {
    Point p = new Point(3, 200);
    print(p.show() ++ "" diff "" ++ p.diff(10, 4) ++ ""\n"");
    for (int i = 0; i != 3; i = i + 1) { print(i); }
    if (p.x == 3) print(""\nx is 3\n"");
    H h = new H();
    print(h.c.n ++ "" "" ++ h.k ++ "" "" ++ k);
  }
}
";

        /// <summary>
        /// Writes source to dir/name and hands back only name, so callers can pass the result
        /// straight on as a command-line argument.
        /// </summary>
        static string Write(string dir, string name, string source)
        {
            File.WriteAllText(Path.Combine(dir, name), source);
            return name;
        }

        static string Java(string dir, string className)
        {
            // Runs the JVM with dir as the working directory and "." as the classpath, so
            // className must match a .class file written directly into dir; only the captured
            // Output is returned.
            return ProgramRun.Run("java", "-cp . " + className, dir, null).Output;
        }

        [Fact]
        public void CompilesAProgramThatJavaRuns()
        {
            string dir = ProgramRun.NewDirectory();
            // An existing prog.java is placed before compiling so the test can check that
            // compiling prog.ht leaves a same-named Java file byte for byte unchanged.
            Write(dir, "prog.java", "class prog { }");
            var run = ProgramRun.Start(dir, null, Write(dir, "prog.ht", Program));
            // The generated class is named after the source file, prog, not after the Main class
            // inside it.
            Assert.Contains("Generated: ./prog.class", run.Output);
            Assert.Equal("class prog { }", File.ReadAllText(Path.Combine(dir, "prog.java")));
            // Without -asm, no prog.j assembler file may be left behind in dir.
            Assert.False(File.Exists(Path.Combine(dir, "prog.j")));
            Assert.Equal("(3, 200) diff 6\n012\nx is 3\n0 5 4", Java(dir, "prog"));
        }

        // Class descriptors fill the heap past index 127, beyond what one signed byte holds.
        [Fact]
        public void ManyClassesStillRun()
        {
            string dir = ProgramRun.NewDirectory();
            // Builds 15 classes C0 to C14, each with a constructor and four methods m0 to m3
            // returning i*10+j; C14.m3 therefore returns 14*10+3 = 143, the value java must print.
            string classes = string.Concat(Enumerable.Range(0, 15).Select(i => "class C" + i + " {\n  public C" + i + "() { super(); }\n"
                + string.Concat(Enumerable.Range(0, 4).Select(j => "  public int m" + j + "() { return " + (i * 10 + j) + "; }\n")) + "}\n"));
            string main = "class Main {\n  public Main() { super(); }\n  public void main() { print(new C14().m3()); }\n}\n";
            ProgramRun.Start(dir, null, Write(dir, "big.ht", classes + main));
            Assert.Equal("143", Java(dir, "big"));
        }

        [Fact]
        public void AsmPrintsTheAssemblerTextWithHeapAndPoolSizes()
        {
            string dir = ProgramRun.NewDirectory();
            // The -heap 2000 and -pool 50 values must reappear verbatim as the ldc operands that
            // size the int heap array and the String pool array in the printed assembler.
            var run = ProgramRun.Start(dir, null, "-asm", "-heap", "2000", "-pool", "50", Write(dir, "prog.ht", Program));
            Assert.Contains("LOG -  Dorvovia", run.Output);
            Assert.Contains(".class public prog\n", run.Output);
            Assert.Contains("ldc 2000\nnewarray int\n", run.Output);
            Assert.Contains("ldc 50\nanewarray java/lang/String\n", run.Output);
            // With -asm the assembler text is printed, and no class file may be written.
            Assert.False(File.Exists(Path.Combine(dir, "prog.class")));
        }

        /// <summary>
        /// Each case pairs a faulty source with one expected message and the status text the log
        /// must also contain. Lexer and parser errors come with "Compiling failed", a source
        /// without a Main class still reaches "Finished Compiling", and type or field errors come
        /// from semantics checking. Positions count from one: the '}' on the fifth line sits after
        /// two spaces, so it is column 3.
        /// </summary>
        [Theory]
        [InlineData("class Main {\n  public Main() { super(); }\n  public void main() {\n    print(1)\n  }\n}\n",
            "Syntax error: '}' at row 5, column 3", "Compiling failed")]
        [InlineData("class Main {\n  public Main() { super(); }\n  public void main() { print(1 & 2); }\n}\n",
            "Bad token: & on row 3 and column 32", "Compiling failed")]
        [InlineData("class Foo {\n  public Foo() { super(); }\n}\n", "Program must contain a class", "Finished Compiling")]
        [InlineData("class Main {\n  public Main() { super(); }\n  public void main() { int a = true; }\n}\n",
            "Type mismatch in variable declaration. Found: 'boolean', expected: 'int'. 'int a = true' on line 3, column 28", "semantics checking")]
        [InlineData("class Main {\n  public Main() { super(); }\n  public Foo f() { return 1; }\n  public void main() { }\n}\n",
            "expected: 'unknown' found: 'int'. 'return 1;' on line 3, column 20", "semantics checking")]
        [InlineData("class Main {\n  public Main() { super(); }\n  public int g() { return 1; }\n  public void main() { int a = 1; print(a.x + this.g); }\n}\n",
            "Field not defined: 'a.x' on line 4, column 43\n  Field not defined: 'this.g'", "semantics checking")]
        public void ErrorsAreReportedAndNoClassIsWritten(string source, string message, string status)
        {
            string dir = ProgramRun.NewDirectory();
            var run = ProgramRun.Start(dir, null, Write(dir, "bad.ht", source));
            Assert.Contains(message, run.Output);
            Assert.Contains(status, run.Output);
            // Whatever stage the failure happens at, no bad.class may be left in dir.
            Assert.False(File.Exists(Path.Combine(dir, "bad.class")));
        }
    }
}
