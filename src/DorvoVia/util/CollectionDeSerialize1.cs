/*
 * Reads one serialized object from a fixed file path without prompting and prints its string form
 * between rows of asterisks. It closes the stream at the end and ignores any error from closing.
 */
using System;


namespace DorvoVia.util
{
    public class CollectionDeSerialize1
    {

        public virtual void deserialize()
        {
            java.io.ObjectInputStream localFileInputStream = null;
            try
            {
                Console.WriteLine("\n\n\n");
                localFileInputStream = new java.io.ObjectInputStream(new java.io.FileInputStream("D:\\Programfiles\\project\\Dorvovia\\dorvovia  v.1\\bin\\DorvoVia.c$.c$"));
                Console.WriteLine("*********************************");
                // Throws ClassNotFoundException if the stored object's class cannot be loaded;
                // that exception is reported by printing a stack trace.
                Object localObject1 = localFileInputStream.readObject();
                Console.WriteLine("" + localObject1);
                Console.WriteLine("*********************************");
            }
            catch (java.io.IOException localIOException)
            {
                Console.WriteLine("" + localIOException.getMessage());
            }
            catch (java.lang.ClassNotFoundException localClassNotFoundException)
            {
                localClassNotFoundException.printStackTrace();
            }
            finally
            {
                // The variable is null when the ObjectInputStream could not be created; closing an
                // ObjectInputStream also closes the file stream beneath it.
                if (localFileInputStream != null)
                {
                    try
                    {
                        localFileInputStream.close();
                    }
                    catch (java.io.IOException)
                    {
                    }
                }
            }
        }
    }
}
