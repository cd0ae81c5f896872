/*
 * Reads one Java-serialized object from a numbered file in a fixed directory and prints its string
 * form as a row of tokens after a banner. The text before the first '{' is cut at the first '}'.
 * Its '=' and ',' become spaces, and the resulting words are stored under keys 1, 2, 3 and so on
 * in a map, then printed with '|' separators. The static i1 counts the tokens and is reset on each
 * call. The method returns its argument unchanged.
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
    public class WDBAD
    {
        /// <summary>
        /// Token counter shared by all instances; deserialize resets it before filling the map.
        /// </summary>
        internal static int i1 = 0;
        internal static int j = 0;

        public virtual int deserialize(int i)
        {
            Console.WriteLine("--------------------------------------------------------------------------------");
            Console.WriteLine("    W      D   B  A     D A T A B A S E   Non sql(*)  JMS  copy right 2014 @  all  rights   reserved");
            Console.WriteLine("--------------------------------------------------------------------------------");

            FileInputStream localFileInputStream = null;
            try
            {
                // For i = 3 this opens db3.wdba in the fixed directory. A missing file raises an
                // IOException, whose message is printed below.
                localFileInputStream = new FileInputStream("d:\\dorvovia\\db" + "" + i + "" + ".wdba");
                ObjectInputStream localObjectInputStream = new ObjectInputStream(localFileInputStream);

                Object localObject1 = localObjectInputStream.readObject();

                // StringTokenizer skips leading delimiters, so for "{a=1, b=2}" the first token is
                // "a=1, b=2}". If the text has no character other than '{', nextToken throws
                // NoSuchElementException, which none of the catches handle.
                StringTokenizer localStringTokenizer1 = new StringTokenizer("" + localObject1, "{");
                String str5 = localStringTokenizer1.nextToken();

                StringTokenizer localStringTokenizer2 = new StringTokenizer("" + str5, "}");
                // Splitting "a=1, b=2}" on '}' gives "a=1, b=2"; an empty remainder gives "".
                String str6 = localStringTokenizer2.hasMoreTokens() ? localStringTokenizer2.nextToken() : "";

                str6 = "" + str6;
                str6 = str6.Trim();
                str6 = "" + str6.Replace("=", " ");
                str6 = "" + str6.Replace(",", " ");

                // After the replacements, "a 1  b 2" splits on whitespace into a, 1, b and 2.
                StringTokenizer localStringTokenizer3 = new StringTokenizer("" + str6);

                HashMap localHashMap2 = new HashMap();
                i1 = 0;
                // Keys start at 1, so four tokens are stored under keys 1 to 4.
                while (localStringTokenizer3.hasMoreTokens())
                {
                    i1 += 1;
                    localHashMap2.put(java.lang.Integer.valueOf(i1), localStringTokenizer3.nextToken());
                    Console.WriteLine("");
                }

                Console.WriteLine("--------------------------------------------------------------------------------");
                // Key 0 and keys above size() are absent and print nothing, but every even j still
                // adds a '|'. With four tokens the output is "| a 1| b 2|||".
                for (int j = 0; j <= localHashMap2.size() * 2; j += 1)
                {
                    if ((localHashMap2.get(java.lang.Integer.valueOf(j)) != null) && (localHashMap2.get(java.lang.Integer.valueOf(j)) != " "))
                    {
                        Console.Write(" " + localHashMap2.get(java.lang.Integer.valueOf(j)));
                    }
                    if (j % 2 == 0)
                    {
                        Console.Write("|");
                    }
                }

                // The finally block closes the file stream again and ignores any error from that
                // second close.
                localObjectInputStream.close();
                localFileInputStream.close();
            }


            catch (java.io.IOException localIOException)
            {
                Console.WriteLine(localIOException.getMessage());
            }


            catch (java.lang.ClassNotFoundException localClassNotFoundException)
            {
                localClassNotFoundException.printStackTrace();
            }
            finally
            {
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
            // The file index is returned unchanged, whatever happened above.
            return i;
        }
    }
}
