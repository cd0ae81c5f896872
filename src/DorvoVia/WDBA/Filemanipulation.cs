/*
 * Reads and writes database files through the Java I/O classes supplied by IKVM. writeToFile and
 * readFromFile do positioned byte access on any path. ReplaceRows and InsertRows route through
 * writeToFile against the shared static folder path, either at a given offset or at the current
 * end. insert and jsonarrayformat replace a file's whole content with a string and print any
 * failure instead of throwing. retrieve and retrieveDB return the last line of a text file;
 * retrieve first reads the path from standard input through a shared Scanner.
 */
#pragma warning disable 1591

namespace DorvoVia.WDBA
{
    public class FileManipulation : global::java.lang.Object
    {
        public FileManipulation()
        {
        }

        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
        public static void writeToFile(string str1, string str2, int i)
        {
            // Mode rw creates the file when it is absent. Writing at offset i overwrites existing
            // bytes in place rather than shifting them, and writing past the end extends the file.
            // A negative offset makes seek throw an IOException.
            global::java.io.RandomAccessFile localRandomAccessFile = new global::java.io.RandomAccessFile(str1, "rw");
            try
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).seek((long) i);
                string str3 = str2;
                // getBytes with no charset encodes with the platform default, so for non-ASCII
                // text the byte count, and what a reader later finds at a given offset, depend on
                // that setting.
                byte[] arrayOfSByte = global::java.lang.String.instancehelper_getBytes(str3);
                ((global::java.io.RandomAccessFile)localRandomAccessFile).write(arrayOfSByte);
            }
            finally
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).close();
            }
        }

        /// <summary>
        /// Sets up the shared statics once for the type. folder starts as a single space, and
        /// ReplaceRows and InsertRows use that as the file path until something assigns a new
        /// value.
        /// </summary>
        static FileManipulation()
        {
            DorvoVia.WDBA.FileManipulation.sc = new global::java.util.Scanner(global::java.lang.System.@in);
            DorvoVia.WDBA.FileManipulation.sc1 = new global::java.util.Scanner(global::java.lang.System.@in);
            DorvoVia.WDBA.FileManipulation.sc2 = new global::java.util.Scanner(global::java.lang.System.@in);
            DorvoVia.WDBA.FileManipulation.sc21 = new global::java.util.Scanner(global::java.lang.System.@in);
            DorvoVia.WDBA.FileManipulation.folder = " ";
        }

        public virtual void jsonarrayformat(global::java.util.HashMap hm, string str)
        {
            try
            {
                global::java.io.BufferedWriter localBufferedWriter = new global::java.io.BufferedWriter(new global::java.io.FileWriter(str));
                global::com.google.gson.Gson localGson = new global::com.google.gson.Gson();

                string str1 = "";
                int i = default(int);

                // The loop runs hm.size() times, and each pass serializes the value stored under
                // Integer key 0. So str1 ends as that value's string form, encoded as a JSON
                // string literal. An empty map skips the loop, and the file is left empty.
                for (i = 0; i <= ((global::java.util.Map)hm).size() - 1; i++)
                {
                    str1 = global::java.lang.String.instancehelper_toString(((global::com.google.gson.Gson)localGson).toJson(global::java.lang.Object.instancehelper_toString(((global::java.util.Map)hm).get(global::java.lang.Integer.valueOf(0)))));
                }

                // Creating a FileWriter truncates the target. The text goes through this writer,
                // and the buffered writer opened above is then closed without any content.
                global::java.io.FileWriter localFileWriter = new global::java.io.FileWriter(str);
                ((global::java.io.Writer)localFileWriter).write(str1);
                ((global::java.io.OutputStreamWriter)localFileWriter).close();
                ((global::java.io.Writer)localBufferedWriter).close();
            }
            catch (global::System.Exception localObject1) {
                // MapException turns the caught .NET exception into a java.lang.Exception. When it
                // is not one, null comes back and the original is rethrown, so only Exception
                // subclasses are printed to standard output and swallowed.
                global::java.lang.Exception localException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(localObject1, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (localException == null) throw;
                global::java.lang.Exception localException1 = localException;
                global::java.lang.System.@out.println(new global::java.lang.StringBuilder().append("Error occured while attempting to write to file: ").append(global::java.lang.Throwable.instancehelper_getMessage(localException1)).toString());
            }
        }

        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
        public static void ReplaceRows(string str, int i)
        {
            // This read-only handle is opened and closed around the write, which reopens folder
            // through writeToFile. A missing folder file therefore fails here with
            // FileNotFoundException before anything is written.
            global::java.io.RandomAccessFile localRandomAccessFile = new global::java.io.RandomAccessFile(DorvoVia.WDBA.FileManipulation.folder, "r");
            try
            {
                global::DorvoVia.WDBA.FileManipulation.writeToFile(DorvoVia.WDBA.FileManipulation.folder, str, i);
            }
            finally
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).close();
            }
        }

        public virtual void insert(object obj, string str)
        {
            try
            {
                // FileWriter creates or truncates the file, so the string form of obj replaces
                // everything previously stored at str.
                global::java.io.BufferedWriter localBufferedWriter = new global::java.io.BufferedWriter(new global::java.io.FileWriter(str));
                string str1 = global::java.lang.Object.instancehelper_toString(obj);
                ((global::java.io.Writer)localBufferedWriter).write(str1);
                ((global::java.io.Writer)localBufferedWriter).close();
            }
            catch (global::System.Exception localObject1) {
                global::java.lang.Exception localException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(localObject1, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (localException == null) throw;
                global::java.lang.Exception localException1 = localException;
                global::java.lang.System.@out.println(new global::java.lang.StringBuilder().append("Error occured while attempting to write to file: ").append(global::java.lang.Throwable.instancehelper_getMessage(localException1)).toString());
            }
        }

        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
        public static void InsertRows(string str)
        {
            global::java.io.RandomAccessFile localRandomAccessFile = new global::java.io.RandomAccessFile(DorvoVia.WDBA.FileManipulation.folder, "r");
            try
            {
                long l = ((global::java.io.RandomAccessFile)localRandomAccessFile).length();
                // The offset equals the current file length, so the text is appended at the end.
                // For example, a 120-byte file gives i = 120, and the new bytes start at position
                // 120.
                int i = (int) l - 2 + 2;
                global::DorvoVia.WDBA.FileManipulation.writeToFile(DorvoVia.WDBA.FileManipulation.folder, str, i);
            }
            finally
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).close();
            }
        }

        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
        public static byte[] readFromFile(string str, int i1, int i2)
        {
            global::java.io.RandomAccessFile localRandomAccessFile = new global::java.io.RandomAccessFile(str, "r");
            try
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).seek((long) i1);
                // read fills up to i2 bytes from offset i1, and positions it does not reach, such
                // as those past the end of the file, stay zero. For example, i1 = 5 and i2 = 10 on
                // a 12-byte file give 7 file bytes and then 3 zeros. A negative i2 throws before
                // anything is read.
                byte[] arrayOfSByte = new byte[i2];
                ((global::java.io.RandomAccessFile)localRandomAccessFile).read(arrayOfSByte);
                return arrayOfSByte;
            }
            finally
            {
                ((global::java.io.RandomAccessFile)localRandomAccessFile).close();
            }
        }

        public virtual string retrieve()
        {
            global::java.io.PrintStream localPrintStream = global::java.lang.System.@out;
            string str2 = "Please enter your database  folder  name    to   retrieve i.e d:\\Dorvovia\\example.wdba: ";
            localPrintStream.println(str2);
            // sc1 is shared static state over standard input, so the line consumed here is no
            // longer available to any other reader of that stream.
            string str3 = global::DorvoVia.WDBA.FileManipulation.sc1.nextLine();

            string str1 = "";

            global::java.util.Scanner localScanner1 = null;

            try {
                localScanner1 = new global::java.util.Scanner(new global::java.io.File(str3));
                str1 = "";

                // Each pass overwrites str1, so the method returns the last line, or an empty
                // string for an empty file. nextLine never yields null, so the loop ends only when
                // hasNextLine is false.
                while (localScanner1.hasNextLine() && (str1 = localScanner1.nextLine()) != null)
                {
                }
            }
            catch (global::java.io.FileNotFoundException e) {
                // A missing file is reported on standard output, and the method still returns the
                // empty string.
                global::java.io.FileNotFoundException localFileNotFoundException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.FileNotFoundException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);

                global::java.lang.StringBuilder localStringBuilder = new global::java.lang.StringBuilder().append("The database  file &  folder ").append(str3).append(" could not be found! ");
                string str4 = global::java.lang.Throwable.instancehelper_getMessage(localFileNotFoundException);
                global::java.lang.System.@out.println(localStringBuilder.append(str4).toString());
            }
            finally {
                if (localScanner1 != null) localScanner1.close();
            }

            return str1;
        }

        /// <summary>
        /// Works the same as retrieve, except the path comes from str. The prompt is still printed,
        /// although nothing is read from standard input.
        /// </summary>
        public virtual string retrieveDB(string str)
        {
            global::java.io.PrintStream localPrintStream = global::java.lang.System.@out;
            string str2 = "Please enter your database  folder  name    to   retrieve i.e d:\\Dorvovia\\example.wdba: ";
            localPrintStream.println(str2);

            string str1 = "";

            global::java.util.Scanner localScanner1 = null;

            try {
                localScanner1 = new global::java.util.Scanner(new global::java.io.File(str));
                str1 = "";

                while (localScanner1.hasNextLine() && (str1 = localScanner1.nextLine()) != null)
                {
                }
            }
            catch (global::java.io.FileNotFoundException e) {
                global::java.io.FileNotFoundException localFileNotFoundException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.io.FileNotFoundException>(e, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);

                global::java.lang.StringBuilder localStringBuilder = new global::java.lang.StringBuilder().append("The database  file &  folder ").append(str).append(" could not be found! ");
                string str3 = global::java.lang.Throwable.instancehelper_getMessage(localFileNotFoundException);
                global::java.lang.System.@out.println(localStringBuilder.append(str3).toString());
            }
            finally {
                if (localScanner1 != null) localScanner1.close();
            }

            return str1;
        }

        internal static global::java.util.Scanner sc;

        internal static global::java.util.Scanner sc1;

        internal static global::java.util.Scanner sc2;

        internal static global::java.util.Scanner sc21;

        /// <summary>
        /// The path shared by ReplaceRows and InsertRows. Because it is static, one value applies
        /// to every caller.
        /// </summary>
        internal static string folder;
    }
}

#pragma warning restore 1591
