/*
 * Asks on standard input for a file name and an extension, opens that file as an
 * ObjectInputStream, stores it in the static in11 and returns it. On an IOException it returns
 * null. Reading objects from the returned stream and closing it are left to the caller.
 */
using System;
using DorvoVia.util;
using java.util;
using java.io;
using Console = System.Console;

namespace DorvoVia.util
{
    public class ClassDeSerialize
    {
        /// <summary>
        /// Static, so it is shared by all instances and holds the stream from the most recent call.
        /// </summary>
        internal static java.io.ObjectInputStream in11 = null;

        public virtual java.io.ObjectInputStream deserialize(Object obj)
        {
          java.io.BufferedReader localBufferedReader = new java.io.BufferedReader(new java.io.InputStreamReader(java.lang.System.@in));

            Console.Write("Please enter File name to   deserialize: ");
            // The prompts are read outside the try, so an IOException while reading them escapes
            // the method.
            string fileName = localBufferedReader.readLine();
            Console.Write("Enter extention for  dorvovia  as  c$ : ");
            string ext = localBufferedReader.readLine();
            // Entering "data" and "c$" gives the path data.c$.
            string fileName1 = fileName + "" + "." + "" + ext;
            java.io.File localFile = new java.io.File(fileName1);
            try
            {

                Console.WriteLine("\n\n\n");


                // The ObjectInputStream constructor reads the stream header, so a missing file or
                // a file that is not a serialized stream fails here.
                in11 = new java.io.ObjectInputStream(new java.io.FileInputStream(localFile));

                Console.WriteLine("*********************************");
                Console.WriteLine("*********************************");
            }
            catch (java.io.IOException localIOException)
            {
                Console.WriteLine("" + localIOException.getMessage());
                // Reset so that a failed call does not return a stream left from an earlier call.
                in11 = null;
            }
            return in11;
        }
    }
}
