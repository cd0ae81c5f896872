/*
 * Drives a text console. The five-argument constructor loads InheritanceInterpreters by name
 * through Java reflection and stores the instance in the static interpreter field. It then prints
 * what the static deserialize call returns for its arguments, and it reports reflection failures
 * on standard error instead of throwing them. The one-argument constructor stores a non-null
 * Interpreter for run(). run() shows a greeting, then repeatedly reads input lines and hands them
 * with a result list to parseInputn. It prints and clears that list after each call, and it stops
 * when parseInputn returns true or reading fails, printing an exit message and closing the reader.
 */
using System;
using java.util;
using java.io;
using System.Collections.Generic;
using DorvoVia.WDBA;
using IKVM.Runtime;
using Console = System.Console;

namespace DorvoVia.WDBA
{
    public sealed class WDBAConsoler
    {
        public WDBAConsoler(String str1, String str2, String str3, LinkedList ll1, LinkedList ll2)
        {
            try
            {
                // newInstance needs a concrete class with an accessible no-argument constructor;
                // each failure mode has its own catch below.
                java.lang.Class classs = java.lang.Class.forName("DorvoVia.WDBA.InheritanceInterpreters");
                interpreter = ((InheritanceInterpreters)classs.newInstance());


                // deserialize is called on the type, not on the instance just created; the "" +
                // prefix turns a null result into an empty line.
                Console.WriteLine("" + InheritanceInterpreters.deserialize(str1, str2, str3, ll1, ll2));
            }

            catch (java.lang.ClassNotFoundException localClassNotFoundException)
            {
                // Only these three reflection exceptions are caught here; any other exception
                // escapes the constructor.
                Object localObject1 = localClassNotFoundException;Console.Error.WriteLine(localObject1 + " Interpreter class must be in class path.");
            }

            catch (java.lang.InstantiationException localInstantiationException)
            {
                Object localObject2 = localInstantiationException;Console.Error.WriteLine(localObject2 + " Interpreter class must be concrete.");
            }

            catch (java.lang.IllegalAccessException localIllegalAccessException)
            {
                Object localObject3 = localIllegalAccessException;Console.Error.WriteLine(localObject3 + " Interpreter class must have a no-arg constructor.");
            }
        }

        /// <summary>
        /// Writes without a newline and flushes at once, so prompts and results appear before the
        /// next blocking read.
        /// </summary>
        private void display(Object obj)
        {
            Console.Write(obj);
            Console.Out.Flush();
        }

        /// <summary>
        /// Static, so every WDBAConsoler shares it; only the five-argument constructor assigns it.
        /// </summary>
        internal static InheritanceInterpreters interpreter = null;

        /// <summary>
        /// Prints each element in order with no separator between them.
        /// </summary>
        private void display(List obj)
        {
            for (Iterator localObject = obj.iterator(); localObject.hasNext(); )
            {
                Object ob = localObject.next();
                display(ob);
            }
        }

        /// <summary>
        /// A failure to close is logged to standard error rather than thrown, so run() still
        /// returns normally.
        /// </summary>
        private void shutdown(Reader obj)
        {
            try
            {
                obj.close();
            }

            catch (IOException ioexception)
            {
                Console.Error.WriteLine(ioexception);
            }
        }

        private const String fBYE = "console   exits";
        private Interpreter fInterpreter;
        /// <summary>
        /// Rejects null up front, because run() calls the interpreter with no null check.
        /// </summary>
        public WDBAConsoler(Interpreter paramInterpreter)
        {
            if (paramInterpreter == null)
            {
                String str = "Cannot be null.";
                throw new java.lang.IllegalArgumentException(str);
            }
            this.fInterpreter = paramInterpreter;
        }

        public void run()
        {
            display(this.fInterpreter.getHelloPrompt());

            InputStreamReader localInputStreamReader1 = new InputStreamReader(java.lang.System.@in);
            BufferedReader localBufferedReader1 = new BufferedReader(localInputStreamReader1);
            InputStreamReader localInputStreamReader2 = new InputStreamReader(java.lang.System.@in);
            // This is the same reader as the first one, so each pass of the loop consumes two
            // consecutive input lines.
            BufferedReader localBufferedReader2 = localBufferedReader1;

            // Loop flag: 0 keeps reading, 1 ends the loop.
            int i = 0;
            List localList = new ArrayList();
            bool flag = false;
            try
            {
                while (i == 0)
                {
                    String str11 = localBufferedReader1.readLine();
                    String str2 = localBufferedReader2.readLine();

                    System.Console.WriteLine("" + str11);


                    // parseInputn fills localList with output. A true result becomes 1 and ends
                    // the loop after this pass's output is shown.
                    i = this.fInterpreter.parseInputn(str11, localList, str2) ? 1 : 0;
                    display(localList);
                    // Cleared so the next pass does not print this pass's results again.
                    localList.clear();
                }
                // flag is set on both the normal path and the IOException path. The finally branch
                // therefore prints and closes only when some other exception escapes, while the
                // two lines after the try handle the first two paths.
                flag = true;
            }
            catch (IOException localIOException)
            {
                IOException ioexception = localIOException;
                flag = true;
                Console.Error.WriteLine(ioexception);
            }
            finally
            {
                if (!flag)
                {
                    display("console   exits");
                    shutdown(localBufferedReader1);
                }
            }
            display("console   exits");
            shutdown(localBufferedReader1);
        }
    }
}
