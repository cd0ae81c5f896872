// Stand-in for the C2J runtime's c2jmalloc (outside code, base of c2japp): malloc, free, realloc
// and strdup over the heap part of C2JRTBase's memory. Each block has a 4-byte size word in front;
// freed blocks are reused first-fit.
using System.Collections.Generic;

internal class c2jmalloc : c2jstring
{
    private static int top = C2JRTBase.HeapStart;
    private static readonly SortedDictionary<int, int> freed = new SortedDictionary<int, int>();

    static c2jmalloc()
    {
        c2jstring.bib();
    }

    public static void bfa() { }

    public static int cmalloc(int size)
    {
        if (size < 0) return 0;
        int need = (size + 7) & ~3;
        foreach (KeyValuePair<int, int> b in freed)
        {
            if (b.Value >= need)
            {
                freed.Remove(b.Key);
                if (b.Value - need >= 16)
                {
                    freed[b.Key + need] = b.Value - need;
                }
                else
                {
                    need = b.Value;
                }
                C2JRTBase.setMEMINT(b.Key, need);
                return b.Key + 4;
            }
        }
        if ((long)top + need > C2JRTBase.MEMBYTE.Length) return 0;
        int block = top;
        top += need;
        C2JRTBase.setMEMINT(block, need);
        return block + 4;
    }

    public static void cfree(int ptr)
    {
        if (ptr == 0) return;
        freed[ptr - 4] = C2JRTBase.getMEMINT(ptr - 4);
    }

    public static int crealloc(int ptr, int size)
    {
        if (ptr == 0) return cmalloc(size);
        if (size == 0)
        {
            cfree(ptr);
            return 0;
        }
        int had = C2JRTBase.getMEMINT(ptr - 4) - 4;
        if (had >= size) return ptr;
        int block = cmalloc(size);
        if (block == 0) return 0;
        System.Array.Copy(C2JRTBase.MEMBYTE, ptr, C2JRTBase.MEMBYTE, block, had);
        cfree(ptr);
        return block;
    }

    public static int c_strdup(int s)
    {
        int n = c2jstring.cstrlen(s) + 1;
        int copy = cmalloc(n);
        if (copy != 0) System.Array.Copy(C2JRTBase.MEMBYTE, s, C2JRTBase.MEMBYTE, copy, n);
        return copy;
    }
}
