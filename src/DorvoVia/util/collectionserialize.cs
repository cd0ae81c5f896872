/*
 * add ignores its argument. It creates a CSerialize, calls send(200) on it and returns it, or
 * returns null if that step throws a java.lang.Exception.
 */
using System;

namespace DorvoVia.util
{
    public class collectionserialize
    {
        internal CSerialize ob;
        internal java.io.ObjectOutputStream ob1;

        public collectionserialize()
        {
            ob = null;
            ob1 = null;
        }

        public virtual object add(object obj)
        {
            try
            {
                ob = new CSerialize();
                ob.send(200);
            }
            catch (java.lang.Exception localException)
            {
                java.lang.Exception localObject = localException;
                Console.WriteLine("" + localObject);
                // Cleared so the caller receives null instead of an object whose send failed.
                ob = null;
            }
            return ob;
        }
    }
}
