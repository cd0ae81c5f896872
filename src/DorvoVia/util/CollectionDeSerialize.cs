/*
 * Asks on standard input for a file name and an extension, then reads one serialized object from
 * that file. It prints the object's string form between rows of asterisks. IOException messages
 * are printed, and class-loading failures print a stack trace.
 */
using System;

namespace DorvoVia.util
{
    public class CollectionDeSerialize
    {

        public virtual void deserialize()
        {
            java.io.BufferedReader localBufferedReader = new java.io.BufferedReader(new java.io.InputStreamReader(java.lang.System.@in));
            System.Console.Write("Please enter File name to   deserialize: ");
            // These reads are outside the try, so an IOException here propagates to the caller.
            string fileName = localBufferedReader.readLine();
            System.Console.Write("Enter extention for  dorvovia  as  c$ : ");
            string ext = localBufferedReader.readLine();
            // Entering "data" and "c$" gives data.c$, relative to the working directory.
            string fileName1 = fileName + "" + "." + "" + ext;
            java.io.File localFile = new java.io.File(fileName1);
            try
            {

                System.Console.WriteLine("\n\n\n");


                java.io.FileInputStream localFileInputStream = new java.io.FileInputStream(localFile);
                try
                {
                // The header is read here, so a file that is not a serialized stream ends in the
                // IOException catch before any asterisks are printed.
                java.io.ObjectInputStream in11 = new java.io.ObjectInputStream(localFileInputStream);

                System.Console.WriteLine("*********************************");

                // Throws ClassNotFoundException if the stored object's class cannot be loaded.
                Object localObject1 = in11.readObject();

                System.Console.WriteLine("" + localObject1);

                System.Console.WriteLine("*********************************");
                }
                finally
                {
                    // The file stream is closed even when reading fails.
                    localFileInputStream.close();
                }
            }
            catch (java.io.IOException localIOException)
            {
                Console.WriteLine("" + localIOException.getMessage());
            }
            catch (java.lang.ClassNotFoundException localClassNotFoundException)
            {
                localClassNotFoundException.printStackTrace();
            }
        }
    }
}
