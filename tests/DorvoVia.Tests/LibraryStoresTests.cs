/*
 * Calls four parts of the library directly from .NET: FileManipulations text records, the class
 * and secure-value stores in DorvoViaMain and SecureG, the CC marker-file converter, and
 * RuntimeExec's child-process calls. The tests share static fields on FileManipulations, the
 * process's standard streams, PATH and the working directory. For that reason the class joins the
 * JavaConsole collection, whose tests run one at a time.
 */
using System.IO;
using System.Text;
using Xunit;
using FileManipulations = global::Security.FileManipulations;

namespace DorvoVia.Tests
{
    // Text-file records, Excel-backed stores, the marker-file converter and child processes, called as a
    // program using the library calls them.
    [Collection("JavaConsole")]
    public class LibraryStoresTests
    {
        [Fact]
        public void TextFileRecordsAreWrittenAppendedReplacedAndRead()
        {
            string file = Path.Combine(ProgramRun.NewDirectory(), "records.txt");
            var records = new FileManipulations();
            // insert writes the two rows to file. folder is then pointed at the same file so the
            // static InsertRows and ReplaceRows act on it.
            records.insert("row1\nrow2", file);
            FileManipulations.folder = file;
            FileManipulations.InsertRows("\nrow3");
            // ReplaceRows writes "ROW" over the bytes from offset 0, turning "row1" into "ROW1".
            // Reading 14 bytes covers the whole file exactly: 4+1+4+1+4 after InsertRows appended
            // "\nrow3".
            FileManipulations.ReplaceRows("ROW", 0);
            Assert.Equal("ROW1\nrow2\nrow3", Encoding.ASCII.GetString(FileManipulations.readFromFile(file, 0, 14)));
            FileManipulations.writeToFile(file + ".2", "row4", 0);
            Assert.Equal("row4", File.ReadAllText(file + ".2"));
            // retrieveDB returns one list entry per line, so entry 2 is the third and last row.
            java.util.LinkedList rows = records.retrieveDB(file);
            Assert.Equal(3, rows.size());
            Assert.Equal("row3", rows.get(2));
            // retrieve takes the path from the FolderInput Scanner, here fed from an in-memory
            // "file\n", and returns the last row.
            FileManipulations.FolderInput = new java.util.Scanner(new java.io.StreamInputStream(new MemoryStream(Encoding.ASCII.GetBytes(file + "\n"))));
            Assert.Equal("row3", records.retrieve());
            // fdelete leaves the file in place but empty, which is why its length can still be
            // read as 0.
            records.fdelete(file);
            Assert.Equal(0, new FileInfo(file).Length);
        }

        [Fact]
        public void ExcelStoresKeepClassTextAndEncryptedValues()
        {
            string dir = ProgramRun.NewDirectory();
            string prog = Path.Combine(dir, "Prog");
            // generateClass stores the class text under prog, and Run reads it back through prog +
            // ".wl". Run on a name with no store gives an empty string rather than throwing.
            DorvoViaMain.generateClass(prog, "class Prog { }");
            Assert.Equal("class Prog { }", DorvoViaMain.Run(prog + ".wl"));
            Assert.Equal("", DorvoViaMain.Run(prog + ".none"));
            // A path under a directory that does not exist makes generateClass throw.
            Assert.ThrowsAny<System.Exception>(() => DorvoViaMain.generateClass(Path.Combine(dir, "none", "Prog"), "class Prog { }"));
            string keys = Path.Combine(dir, "keys.wl");
            // The value stored at index 0 equals Encrypt("secret"), so EncryptSecure stores the
            // output of the same Encrypt that callers can use directly, never the plain text.
            global::Securitydb.SecureG.EncryptSecure(keys, 0, "", "keys", "secret");
            string stored = global::Securitydb.SecureG.RetreiveSecureGrid(keys, 0);
            Assert.NotEmpty(stored);
            Assert.NotEqual("secret", stored);
            Assert.Equal(global::Securitydb.SecureG.Encrypt("secret"), stored);
        }

        [Fact]
        public void MarkerFileBecomesJavaFileBesideIt()
        {
            string source = Path.Combine(ProgramRun.NewDirectory(), "Hello.dorvovia");
            // Marker lines such as <IMPORT>, <DorvoVia>, <% ... %> and ?> drive the conversion.
            // The class text and the statements inside <% %> carry over into the Java file.
            File.WriteAllText(source, "<IMPORT>\n<DorvoVia>\nclass Hello { }\n<% int x = 1; %>\n<% int y = x; %>\n?>\n");
            // Each table lists every word with all the lines it stands on.
            string tables = LibraryTests.Run("", () => new com.ikvm.runtime.belrerex.CC(source));
            Assert.Contains("\nclass = [3]\n", tables);
            Assert.Contains("\nint = [4, 5]\n", tables);
            Assert.Contains("\nx = [4, 5]\n", tables);
            // For a .dorvovia source the output takes the same base name with .java. <IMPORT>
            // expands to import statements run together on one line, and each kept line ends in
            // CRLF, with each <% %> line preceded by an extra blank CRLF.
            string java = File.ReadAllText(Path.ChangeExtension(source, ".java"));
            Assert.StartsWith("import  DorvoVia.IO.*;import java.util.*;", java);
            Assert.EndsWith("import  java.awt.*;class Hello { }\r\n\r\n int x = 1; \r\n\r\n int y = x; \r\n", java);
            // A name without ".dorvovia" gets ".java" added, so the source stays; a missing file is only reported.
            string other = Path.Combine(Path.GetDirectoryName(source), "Other.DorvoVia");
            File.WriteAllText(other, "<DorvoVia>\nclass Hello { }\n");
            new com.ikvm.runtime.belrerex.CC(other);
            Assert.Equal("<DorvoVia>\nclass Hello { }\n", File.ReadAllText(other));
            Assert.Equal("class Hello { }\r\n", File.ReadAllText(other + ".java"));
            // Neither the constructor nor codegenerate throws for a missing file.
            new com.ikvm.runtime.belrerex.CC(other + ".none");
            com.ikvm.runtime.belrerex.CC.codegenerate(other + ".none");
            // With no line that is only a marker, nothing is written and the file is closed.
            File.WriteAllText(source, "class Hello { }\n");
            new com.ikvm.runtime.belrerex.CC(source);
            // The Hello.java written by the first conversion ends up empty, so the output file is
            // still opened and truncated.
            Assert.Equal("", File.ReadAllText(Path.ChangeExtension(source, ".java")));
        }

        [Fact]
        public void ChildProcessesByTheThreeNamesReturnTheirOutput()
        {
            string bin = System.AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(bin, "stubs", "bin"))) bin = Path.GetDirectoryName(bin);
            System.Environment.SetEnvironmentVariable("PATH", Path.Combine(bin, "stubs", "bin") + ":" + System.Environment.GetEnvironmentVariable("PATH"));
            string missing = Path.Combine(ProgramRun.NewDirectory(), "absent.ht");
            // For a missing source, call and calljjj both return the child's output as a string.
            // The stream overload returns the same text with leading spaces and also writes
            // exactly that text to the stream.
            Assert.Equal("Could not open file: " + missing, RuntimeExec.call(missing));
            Assert.Equal("Could not open file: " + missing, RuntimeExec.calljjj(missing));
            var sink = new MemoryStream();
            Assert.Equal("         Could not open file: " + missing, RuntimeExec.call(missing, new java.io.StreamOutputStream(sink)));
            Assert.Equal("         Could not open file: " + missing, System.Text.Encoding.UTF8.GetString(sink.ToArray()));
            // A relative name is passed here, so Fields.ht is written to the working directory;
            // the field error is expected right after the "Finished Compiling" status.
            File.WriteAllText("Fields.ht", "class Main {\n  public Main() { super(); }\n  public void main() { int a = 1; print(a.x); }\n}\n");
            Assert.Contains("Finished Compiling - no errors.\n  Field not defined: 'a.x'", RuntimeExec.call("Fields.ht"));
            File.Delete("Fields.ht");
            string source = "class Main { public Main() { super(); } public void main() { print(1); } }";
            File.WriteAllText("Callm.java", source);
            // On success callm returns an empty string and leaves Callm.java unchanged. It also
            // leaves Callm.class beside it, which java then runs to print 1.
            Assert.Equal("", RuntimeExec.callm("Callm"));
            Assert.Equal(source, File.ReadAllText("Callm.java"));
            Assert.Equal("1", ProgramRun.Run("java", "-cp . Callm", Directory.GetCurrentDirectory(), null).Output);
            // Both files sit in the shared working directory, so they are removed for the other
            // tests in the collection.
            File.Delete("Callm.class");
            File.Delete("Callm.java");
        }
    }
}
