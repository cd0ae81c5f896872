/*
 * Writes obj with Java serialization to a numbered file in the working directory and prints a
 * success message. An IOException prints its message instead.
 */
using System;
using java.io;
using Console = System.Console;

namespace DorvoVia.util
{
    public class CSerializeclassDB
    {
        public static void serialize(Object obj, int i)
        {
            // Relative path: i = 5 gives db5.wdba, and FileOutputStream replaces an existing file.
            File localFile = new File("db" + "" + i + "" + ".wdba");
            try
            {
                FileOutputStream localFileOutputStream = new FileOutputStream(localFile);
                try
                {
                    ObjectOutputStream localObjectOutputStream = new ObjectOutputStream(localFileOutputStream);
                    localObjectOutputStream.writeObject(obj);
                    // Closing the object stream flushes buffered data. The finally block still
                    // closes the file stream if writeObject throws, for example on a
                    // non-serializable object.
                    localObjectOutputStream.close();
                }
                finally
                {
                    localFileOutputStream.close();
                }
                // Reached only when writing and closing raised no exception.
                Console.WriteLine("converting  to  class  file  is completed successfully.");
            }
            catch (java.io.IOException localIOException)
            {
                Console.WriteLine("" + localIOException.getMessage());
            }
        }
    }
}
