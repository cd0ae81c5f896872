/*
 * Reads one serialized object from a file named by str under a fixed directory and turns its
 * string form into plaintext with a StringEncrypter built from obj's string form. It prints the
 * result after "result=". IOException messages are printed, and class-loading failures print a
 * stack trace.
 */
using System;
using DorvoVia.WDBA;
using java.io;
using java.net;
using java.util;
using IKVM.Runtime;
using Console = System.Console;

namespace DorvoVia.WDBA
{
    public class WDBADZ
    {
        public static void deserialize(String str, Object obj)
        {
            try
            {
                FileInputStream localFileInputStream = new FileInputStream("/mnt/sda2/" + "" + str + "" + ".wdba");
                ObjectInputStream localObjectInputStream = null;
                try
                {
                    // The ObjectInputStream constructor reads the stream header, so a file that is
                    // not a serialized stream fails here.
                    localObjectInputStream = new ObjectInputStream(localFileInputStream);

                    Object localObject1 = localObjectInputStream.readObject();

                    StringEncrypter localStringEncrypter = new StringEncrypter("" + obj);
                    string str1 = localStringEncrypter.decrypt("" + localObject1);
                    Console.WriteLine("result=" + "" + str1);
                }
                finally
                {
                    // The object stream is still null if its constructor failed; in that case only
                    // the file stream is closed.
                    if (localObjectInputStream != null)
                        localObjectInputStream.close();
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
