/*
 * Reads and writes text files through the Java class library running on .NET under IKVM. insert
 * and fdelete replace a whole file's content through a FileWriter, retrieve and retrieveDB read a
 * file line by line, and writeToFile and readFromFile work at byte offsets. ReplaceRows and
 * InsertRows pass the shared static folder path to writeToFile, so folder must hold the target
 * file path before either is called.
 */
namespace Security{
    
    public class FileManipulations : java.lang.Object {
        
        static FileManipulations() {
            // Each of the four scanners wraps the same standard input stream; in this class only
            // FolderInput is read, by retrieve.
            ConsoleInput = new java.util.Scanner(java.lang.System.@in);
            FolderInput = new java.util.Scanner(java.lang.System.@in);
            ConfirmInput = new java.util.Scanner(java.lang.System.@in);
            SecondaryInput = new java.util.Scanner(java.lang.System.@in);
            folder = " ";
        }
        
        internal static java.util.Scanner ConsoleInput;
        
        internal static java.util.Scanner FolderInput;
        
        internal static java.util.Scanner ConfirmInput;
        
        internal static java.util.Scanner SecondaryInput;
        
        internal static string folder;
        
        public virtual void insert(object obj, string fileName) {
            try {
                // FileWriter truncates an existing file or creates a new one, so afterwards the
                // file holds only the text of obj's toString.
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter(fileName));
                try {
                    bufferedWriter.write(java.lang.Object.instancehelper_toString(obj));
                }
                finally {
                    bufferedWriter.close();
                }
            }
            catch (System.Exception error) {
                // MapException returns null for exceptions with no java.lang.Exception
                // counterpart, and those are rethrown; the rest are only printed, so the caller
                // gets no sign that the write failed.
                java.lang.Exception ex = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(error, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null) {
                    throw;
                }
                java.lang.System.@out.println(new java.lang.StringBuilder().append("Error occured while attempting to write to file: ").append(ex.getMessage()).toString());
            }
        }
        
        public virtual void fdelete(string file) {
            try {
                // Opening a FileWriter without writing anything truncates the file to zero length,
                // or creates it empty if it is missing.
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter(file));
                bufferedWriter.flush();
                bufferedWriter.close();
            }
            catch (System.Exception error) {
                java.lang.Exception ex = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(error, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (ex == null) {
                    throw;
                }
                java.lang.System.@out.println(new java.lang.StringBuilder().append("Error occured while attempting to write to file: ").append(ex.getMessage()).toString());
            }
        }
        
        public virtual string retrieve() {
            java.lang.System.@out.println("Please enter your database  folder  name    to   retrieve i.e d:\\Dorvovia\\example.wdba: ");
            string path = FolderInput.nextLine();
            string line = "";
            java.util.Scanner scanner = null;
            try {
                scanner = new java.util.Scanner(new java.io.File(path));
                line = "";
                // Each pass overwrites line, so the method returns the file's last line, or ""
                // when the file is empty or not found.
                while (scanner.hasNextLine() && (line = scanner.nextLine()) != null) {
                }
                scanner.close();
            }
            catch (java.io.FileNotFoundException fnfe) {
                java.lang.System.@out.println(new java.lang.StringBuilder().append("The database  file &  folder ").append(path).append(" could not be found! ").append(fnfe.getMessage()).toString());
            }
            finally {
                if (scanner != null) {
                    scanner.close();
                }
            }
            return line;
        }
        
        public virtual java.util.LinkedList retrieveDB(string dbfolder) {
            java.lang.System.@out.println("Please enter your database  folder  name    to   retrieve i.e d:\\Dorvovia\\example.wdba: ");
            java.util.LinkedList linkedList = new java.util.LinkedList();
            int index = 0;
            java.util.Scanner scanner = null;
            try {
                scanner = new java.util.Scanner(new java.io.File(dbfolder));
                string line;
                while (scanner.hasNextLine() && (line = scanner.nextLine()) != null) {
                    // index grows by one for each line, so lines land in the list in file order,
                    // starting at position 0.
                    linkedList.add(index++, line);
                }
                scanner.close();
            }
            catch (java.io.FileNotFoundException fnfe) {
                java.lang.System.@out.println(new java.lang.StringBuilder().append("The database  file &  folder ").append(dbfolder).append(" could not be found! ").append(fnfe.getMessage()).toString());
            }
            finally {
                if (scanner != null) {
                    scanner.close();
                }
            }
            return linkedList;
        }
        
        public static void writeToFile(string s1, string s2, int i) {
            // Mode "rw" creates the file if it is missing. The bytes at offset i are overwritten
            // in place, not shifted, so writing "XY" at 2 into "abcdef" gives "abXYef". Any IO
            // exception propagates to the caller.
            java.io.RandomAccessFile r = new java.io.RandomAccessFile(s1, "rw");
            r.seek((long)i);
            r.write(java.lang.String.instancehelper_getBytes(s2));
            r.close();
        }
        
        public static void ReplaceRows(string row, int i) {
            // Opening in mode "r" first means a missing file throws FileNotFoundException before
            // anything is written.
            java.io.RandomAccessFile file = new java.io.RandomAccessFile(folder, "r");
            writeToFile(folder, row, i);
            file.close();
        }
        
        public static void InsertRows(string row) {
            java.io.RandomAccessFile file = new java.io.RandomAccessFile(folder, "r");
            int position = (int)file.length();
            // Subtracting and then adding 2 leaves the length unchanged, so for a 40-byte file the
            // row is written from offset 40 and is appended.
            position = position - 2 + 2;
            writeToFile(folder, row, position);
            file.close();
        }
        
        public static byte[] readFromFile(string fileName, int position, int length) {
            java.io.RandomAccessFile file = new java.io.RandomAccessFile(fileName, "r");
            file.seek((long)position);
            byte[] b = new byte[length];
            // A single read may fill fewer than length bytes, and the rest stay zero. For example,
            // position 8 and length 5 on a 10-byte file leave the last three bytes zero.
            file.read(b);
            file.close();
            return b;
        }
        
        public FileManipulations() {
        }
    }
}
