/*
 * Calls the DorvoVia library the way a program would and checks what it prints and which files it
 * leaves. Run is the shared harness: it swaps the Java-side System.in and System.out and the .NET
 * Console.Out, then runs an action. It restores all three even if the action throws, and returns
 * the Java bytes followed by the Console text. NewTable and Table build inputs for the WDBA table
 * store, which keeps table t as /mnt/sda2/t.wdba. Many library calls read file names or commands
 * from standard input, so tests queue them in Run's input string in the order the calls consume
 * them.
 */
using System;
using System.IO;
using System.Text;
using DorvoVia.WDBA;
using Xunit;

namespace DorvoVia.Tests
{
    // The DorvoVia library as a program calls it. These tests swap the process's standard streams and
    // use /mnt/sda2 and the working directory, so they run one at a time.
    [CollectionDefinition("JavaConsole", DisableParallelization = true)]
    public class JavaConsoleCollection { }

    [Collection("JavaConsole")]
    public class LibraryTests
    {
        /// <summary>
        /// One directory shared by every test in the class, created once when the class is first
        /// used.
        /// </summary>
        private static readonly string Dir = ProgramRun.NewDirectory();

        // Runs act with input on standard input; returns what it wrote through System.out and Console.
        internal static string Run(string input, Action act)
        {
            // All three streams are saved first so the finally block can put them back. Without
            // that, an action that throws would leave later tests reading and writing through this
            // call's buffers.
            var savedIn = java.lang.System.@in;
            var savedOut = java.lang.System.@out;
            var savedConsole = Console.Out;
            var bytes = new MemoryStream();
            var text = new StringWriter();
            java.lang.System.@in = new java.io.StreamInputStream(new MemoryStream(Encoding.UTF8.GetBytes(input)));
            java.lang.System.setOut(new java.io.PrintStream(new java.io.StreamOutputStream(bytes)));
            Console.SetOut(text);
            try
            {
                act();
            }
            finally
            {
                java.lang.System.@in = savedIn;
                java.lang.System.setOut(savedOut);
                Console.SetOut(savedConsole);
            }
            // Java-side output always comes before all Console output, whatever order it was
            // written in, so order can only be asserted within one stream.
            return Encoding.UTF8.GetString(bytes.ToArray()) + text;
        }

        private static string NewTable()
        {
            // Tables live under /mnt/sda2, so the directory is created first. The name is "t" plus
            // a random file name with its dot removed, giving each test its own table.
            Directory.CreateDirectory("/mnt/sda2");
            return "t" + Path.GetRandomFileName().Replace(".", "");
        }

        /// <summary>
        /// Builds a java.util.ArrayList of row lists, the shape add expects; Table() with no rows
        /// gives an empty table.
        /// </summary>
        private static java.util.ArrayList Table(params string[][] rows)
        {
            var table = new java.util.ArrayList();
            foreach (string[] row in rows)
            {
                var r = new java.util.ArrayList();
                foreach (string cell in row) r.add(cell);
                table.add(r);
            }
            return table;
        }

        [Fact]
        public void ConsoleIOPrintsReadsAndShowsTheBanner()
        {
            char c = ' ';
            string line = null;
            // With input "xline two\n", creadln takes the single character 'x', and sreadln then
            // reads the rest of that line, "line two".
            string output = Run("xline two\n", () =>
            {
                new DorvoVia.output();
                DorvoVia.IO.Print.Println("a", "b");
                DorvoVia.IO.Print.Println("n", 3);
                DorvoVia.IO.Print.Println("d", 1.5);
                // printf adds no newline, so "c z" and "s t" run together in the output as "c zs
                // t".
                DorvoVia.IO.Print.printf("c", 'z');
                DorvoVia.IO.Print.printf("s", "t");
                c = DorvoVia.IO.Read.creadln();
                line = DorvoVia.IO.Read.sreadln();
            });
            Assert.Equal('x', c);
            Assert.Equal("line two", line);
            Assert.Contains("DORVOVIA   VERSION  1.3 \n", output);
            Assert.Contains("a b\nn 3\nd 1.5\nc zs t", output);
        }

        [Fact]
        public void ObjectFilesAreWrittenAndReadBack()
        {
            string map = Path.Combine(Dir, "map"), number = Path.Combine(Dir, "number");
            object read = null;
            var hm = new java.util.HashMap();
            hm.put(java.lang.Integer.valueOf(1), Table(new[] { "a", "b" }));
            // Five pairs, each a file name followed by "c$", are queued on standard input for the
            // calls below that prompt, in the order they ask: map twice, number twice, then
            // Dir/text.
            string output = Run(map + "\nc$\n" + map + "\nc$\n" + number + "\nc$\n" + number + "\nc$\n" + Dir + "/text\nc$\n", () =>
            {
                DorvoVia.CSerialize.serialize(hm);
                read = new DorvoVia.DeSerialize().deserialize().readObject();
                new DorvoVia.util.collectionserialize().add(null);
                new DorvoVia.util.CollectionDeSerialize().deserialize();
                new DorvoVia.Serialize().main1("plain text");
                new DorvoVia.CSerializeDB().serialize(hm, 41);
            });
            // The HashMap comes back intact: key 1 maps to a list holding the single row [a, b].
            Assert.Equal("{1=[[a, b]]}", read.ToString());
            Assert.Contains("*********************************\n200\n", output.Replace("\r", ""));
            Assert.Contains("*********************************\nplain text\n", output);
            // CSerializeDB writes db41.wdba, named from the number 41, into the working directory,
            // so the test removes it.
            Assert.True(File.Exists("db41.wdba"));
            File.Delete("db41.wdba");
        }

        [Fact]
        public void WdbaTablesAreQueriedAndEncrypted()
        {
            string t = NewTable();
            InheritanceInterpreters.add(Table(new[] { "name", "age" }, new[] { "bob", "42" }), t);
            string all = Run("", () => InheritanceInterpreters.deserialize("SelectAll", t, "", null, null));
            Assert.Contains("   name | age  |  bob | 42  |", all);
            string row = Run("", () => InheritanceInterpreters.deserialize("Select", t, "3", null, null));
            Assert.EndsWith("bob\n", row);
            string sort = Run("", () => InheritanceInterpreters.deserialize("Sort", t, "", null, null));
            Assert.Contains(" [42]], [[name,, [bob,, age],]|", sort);
            string odd = NewTable();
            InheritanceInterpreters.add(Table(new[] { "a", "b", "c" }), odd);
            Assert.Contains("---\n[[a,\nb,\nc]]\n---", Run("", () => InheritanceInterpreters.deserialize("SortReverse", odd, "", null, null)));

            string data = Run("", () =>
            {
                // EncryptData writes t1.wdba without the plain header text; DecryptData then
                // prints the original rows after "result=".
                InheritanceInterpreters.deserialize("EncryptData", t, "", null, null);
                InheritanceInterpreters.deserialize("DecryptData", t, "", null, null);
            });
            Assert.DoesNotContain("name", File.ReadAllText("/mnt/sda2/" + t + "1.wdba"));
            Assert.Contains("result=[[[name, age], [bob, 42]]]", data);

            // The plain bytes are kept so the test can show two things. Encrypt changes t.wdba in
            // place, and Dencrypt restores it byte for byte. The add made while the table is
            // encrypted does not show in the restored bytes.
            byte[] plain = File.ReadAllBytes("/mnt/sda2/" + t + ".wdba");
            Run("", () =>
            {
                InheritanceInterpreters.deserialize("Encrypt", t, "", null, null);
                InheritanceInterpreters.add(Table(new[] { "other" }), t);
            });
            Assert.NotEqual(plain, File.ReadAllBytes("/mnt/sda2/" + t + ".wdba"));
            Run("", () => InheritanceInterpreters.deserialize("Dencrypt", t, "", null, null));
            Assert.Equal(plain, File.ReadAllBytes("/mnt/sda2/" + t + ".wdba"));

            // A table name that climbs out of the directory with ../ is refused with "Invalid
            // table name".
            string rejected = Run("", () => InheritanceInterpreters.deserialize("SelectAll", "../" + t, "", null, null));
            Assert.Contains("Invalid table name", rejected);
        }

        [Fact]
        public void WdbadReadsTheNumberedDatabase()
        {
            // On this system "d:/dorvovia" is a relative path under the working directory, so the
            // test creates it here and deletes the whole d: folder afterwards.
            Directory.CreateDirectory("d:/dorvovia");
            var hm = new java.util.HashMap();
            hm.put("name", "bob");
            string output = Run("", () =>
            {
                DorvoVia.util.CSerializeclassDB.serialize(hm, 42);
                // serialize writes db42.wdba into the working directory, and it is copied to where
                // WDBAD reads it.
                File.Copy("db42.wdba", "d:/dorvovia/db42.wdba", true);
                new WDBAD().deserialize(42);
                new WDBAD().deserialize(42);
            });
            File.Delete("db42.wdba");
            Directory.Delete("d:", true);
            // Each deserialize call prints the record once, so splitting on the row text gives
            // three pieces, counted as two occurrences.
            Assert.Equal(2, output.Split(new[] { "-\n| name bob|" }, StringSplitOptions.None).Length - 1);
        }

        // The driver runs under script(1), which gives Insert a terminal to prompt on.
        [Fact]
        public void RdbconnRunsCommandsOnlyBehindItsPassword()
        {
            // pw is a one-row table holding the password "secret", and t starts empty. t's byte
            // length is recorded so the test can show that a wrong password writes nothing.
            string t = NewTable(), pw = NewTable();
            InheritanceInterpreters.add(Table(new[] { "secret" }), pw);
            InheritanceInterpreters.add(Table(), t);
            long empty = new FileInfo("/mnt/sda2/" + t + ".wdba").Length;
            string driver = Path.Combine(Dir, "insert.cs");
            // The driver runs in a separate csharp process with the built library referenced. It
            // makes a call with the wrong password, prints the table file's length, then inserts
            // the row ann, 7 with the right password.
            File.WriteAllText(driver,
                "var cols = new java.util.LinkedList(); cols.add(\"name\"); cols.add(\"age\");\n" +
                "var vals = new java.util.LinkedList(); vals.add(\"ann\"); vals.add(\"7\");\n" +
                "DorvoVia.WDBA.RDBCONN.call(\"" + pw + "\", \"wrong\", \"Insert\", \"" + t + "\", \"\", vals, cols);\n" +
                "System.Console.WriteLine(\"after wrong: \" + System.IO.File.ReadAllBytes(\"/mnt/sda2/" + t + ".wdba\").Length);\n" +
                "DorvoVia.WDBA.RDBCONN.call(\"" + pw + "\", \"secret\", \"Insert\", \"" + t + "\", \"\", vals, cols);\n");
            // script -qec gives the child a terminal and sends its typescript to /dev/null.
            // Terminal output ends lines in CRLF, hence the \r expected after the length.
            string run = ProgramRun.Run("script", "-qec \"csharp -r:'" + ProgramRun.Exe + "' '" + driver + "'\" /dev/null", Directory.GetCurrentDirectory(), null).Output;
            Assert.True(run.Contains("after wrong: " + empty + "\r"), run);
            string all = Run("", () => InheritanceInterpreters.deserialize("SelectAll", t, "", null, null));
            Assert.Contains("   name | age  |  ann | 7  |", all);
            // Without a terminal System.console() is null, and Insert still stores the row.
            var cols = new java.util.LinkedList(); cols.add("name");
            var vals = new java.util.LinkedList(); vals.add("bob");
            // deserialize with Insert takes columns before values, the reverse of the argument
            // order RDBCONN.call received them in.
            Run("", () => InheritanceInterpreters.deserialize("Insert", t, "", cols, vals));
            Assert.Contains("   name  |  bob  |", Run("", () => InheritanceInterpreters.deserialize("SelectAll", t, "", null, null)));
        }

        [Fact]
        public void WdbaConsoleRunsEachCommand()
        {
            string t = NewTable();
            InheritanceInterpreters.add(Table(new[] { "k", "v" }), t);
            // The console reads a command line and then its argument line from standard input. The
            // output must end with "console   exits" once the queued input is used up.
            string output = Run("SelectAll\n" + t + "\nSelect\n" + t + " 2\n", () => new WDBAConsoler(new InheritanceInterpreters()).run());
            // Each command is echoed after the hello prompt, and SelectAll prints the raw list
            // before the table layout.
            Assert.Contains(new InheritanceInterpreters().getHelloPrompt() + "SelectAll\n[[k, v]]", output);
            Assert.Contains("   k | v  |", output);
            Assert.Contains("\nv\n", output);
            Assert.EndsWith("console   exits", output);
        }

        [Fact]
        public void FileManipulationWritesAndReadsTextRecords()
        {
            string file = Path.Combine(Dir, "records.wdba"), json = Path.Combine(Dir, "out.json");
            FileManipulation fm = null;
            string last = null, typed = null;
            byte[] part = null;
            var hm = new java.util.HashMap();
            hm.put(java.lang.Integer.valueOf(0), "a \"b\"");
            // The static ReplaceRows and InsertRows below act on a file named "./ " (a single
            // space) in the working directory, so it is seeded with ten digits to make their edits
            // checkable.
            File.WriteAllText("./ ", "0123456789");
            Run(file + "\n", () =>
            {
                fm = new FileManipulation();
                fm.insert(Table(new[] { "x" }), file);
                // insert stored "[[x]]", which is 5 bytes, so writing at offset 5 appends
                // "\nsecond" and the last line becomes "second". readFromFile(file, 1, 3) then
                // reads offsets 1 to 3, "[x]".
                FileManipulation.writeToFile(file, "\nsecond", 5);
                last = fm.retrieveDB(file);
                typed = fm.retrieve();
                part = FileManipulation.readFromFile(file, 1, 3);
                FileManipulation.ReplaceRows("ab", 2);
                FileManipulation.InsertRows("Z");
                fm.jsonarrayformat(hm, json);
            });
            string folder = File.ReadAllText("./ ");
            File.Delete("./ ");
            Assert.Equal("second", last);
            Assert.Equal("second", typed);
            Assert.Equal("[x]", Encoding.ASCII.GetString(part));
            // ReplaceRows("ab", 2) overwrites offsets 2 and 3 of "0123456789", and InsertRows
            // appends "Z", giving "01ab456789Z".
            Assert.Equal("01ab456789Z", folder);
            // jsonarrayformat writes the map's single value as a JSON string with its inner quotes
            // escaped.
            Assert.Equal("\"a \\\"b\\\"\"", File.ReadAllText(json));
        }
    }
}
