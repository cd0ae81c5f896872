/*
 * Implements C string and memory routines over a byte memory addressed by int, reached through
 * C2JRTBase.getMEMBYTE, setMEMBYTE and their unsigned and int forms. Pointers are passed and
 * returned as int addresses, and 0 is returned for "not found". Each routine calls
 * C2JRTBase.nextlevel on entry and prevlevel before each of its returns. The set-based routines
 * (cstrtok, cstrspn, cstrcspn, cstrpbrk) build a 256-byte lookup table in space from
 * C2JRTBase.calloca, and cstrtok keeps its resume address in the static cnext_1 between calls. The
 * static constructor runs c2jctype.axz, then registers each routine by name and int parameter list
 * through C2JRTBase.getMethod, keeping each result in a static int.
 */
using System;

internal class c2jstring : c2jctype
{

    /// <summary>
    /// Set to this class's own name in the static constructor and passed to Class.forName for every
    /// registration there.
    /// </summary>
    private static string class_name;

    /// <summary>
    /// Each pc... array is paired with the int field declared after it. The array lists the
    /// registered routine's parameter types, all int. The int holds what C2JRTBase.getMethod
    /// returned for that routine, and stays 0 if the lookup threw an exception that was mapped and
    /// printed.
    /// </summary>
    internal static java.lang.Class[] pcstrcasecmp;

    public static int bgk;

    internal static java.lang.Class[] pcmemset;

    public static int bgl;

    internal static java.lang.Class[] pcmemchr;

    public static int bgm;

    internal static java.lang.Class[] pcmemcpy;

    public static int bgn;

    internal static java.lang.Class[] pc_memccpy;

    public static int bgo;

    internal static java.lang.Class[] pcmemcmp;

    public static int bgp;

    internal static java.lang.Class[] pcmemmove;

    public static int bgq;

    internal static java.lang.Class[] pcmemicmp;

    public static int bgr;

    internal static java.lang.Class[] pcstrlen;

    public static int bgs;

    internal static java.lang.Class[] pcstrchr;

    public static int bgt;

    internal static java.lang.Class[] pcstrrchr;

    public static int bgu;

    internal static java.lang.Class[] pcstrstr;

    public static int bgv;

    internal static java.lang.Class[] pcstrcpy;

    public static int bgw;

    internal static java.lang.Class[] pcstrcat;

    public static int bgx;

    internal static java.lang.Class[] pc_strset;

    public static int bgy;

    internal static java.lang.Class[] pcstrtok;

    public static int bgz;

    /// <summary>
    /// Address at which cstrtok resumes when it is called with a null (0) string. The value 0 means
    /// no tokenization is in progress, and the static constructor resets it to 0.
    /// </summary>
    public static int cnext_1;

    internal static java.lang.Class[] pc_strrev;

    public static int bha;

    internal static java.lang.Class[] pcstrspn;

    public static int bhb;

    internal static java.lang.Class[] pcstrcspn;

    public static int bhc;

    internal static java.lang.Class[] pcstrcmp;

    public static int bhd;

    internal static java.lang.Class[] pc_stricmp;

    public static int bhe;

    internal static java.lang.Class[] pc_strlwr;

    public static int bhf;

    internal static java.lang.Class[] pc_strupr;

    public static int bhg;

    internal static java.lang.Class[] pcstrpbrk;

    public static int bhh;

    internal static java.lang.Class[] pcstrncpy;

    public static int bhi;

    internal static java.lang.Class[] pcstrncat;

    public static int bhj;

    internal static java.lang.Class[] pc_strnset;

    public static int bhk;

    internal static java.lang.Class[] pcstrncmp;

    public static int bhl;

    internal static java.lang.Class[] pc_strnicmp;

    public static int bhm;

    internal static java.lang.Class[] pc_strncpy;

    public static int bhn;

    internal static java.lang.Class[] pcstrcoll;

    public static int bho;

    internal static java.lang.Class[] pcstrxfrm;

    public static int bhp;

    internal static java.lang.Class[] pc_memcount;

    public static int bhq;

    internal static java.lang.Class[] pc_memswap;

    public static int bhr;

    internal static java.lang.Class[] pc_memdif;

    public static int bhs;

    internal static java.lang.Class[] pc_bcmp;

    public static int bht;

    internal static java.lang.Class[] pc_bcopy;

    public static int bhu;

    internal static java.lang.Class[] pc_bzero;

    public static int bhv;

    internal static java.lang.Class[] pc_ffs;

    public static int bhw;

    internal static java.lang.Class[] pc_index;

    public static int bhx;

    internal static java.lang.Class[] pc_rindex;

    public static int bhy;

    internal static java.lang.Class[] pc_swab;

    public static int bhz;

    /// <summary>
    /// Holds the caller identity handed to Class.forName. GetCallerId creates it on first use and
    /// returns the same instance after that.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    private static global::ikvm.@internal.CallerID callerId;

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    public static void bib()
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemset(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(a + d * 1, (byte)(sbyte)b);
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcmp(int a, int b)
    {
        C2JRTBase.nextlevel();
        while (true)
        {
            // The (ushort)(sbyte) cast followed by & 0xFF turns each byte into 0..255. For
            // example, byte 0xE9 reads as sbyte -23, becomes ushort 65513, and masks to 233, so it
            // sorts above ASCII.
            int c = ((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(a) & (int)byte.MaxValue) - ((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(b) & (int)byte.MaxValue);
            // The loop stops when the bytes differ or when either string ends. When one string is
            // shorter, its 0 byte makes the difference nonzero. For example, "ab" against "a"
            // returns 98 - 0 = 98 at index 1.
            if ( ( c == 0 ? 0 : 1 ) != 0 || (sbyte)C2JRTBase.getMEMBYTE(a) == 0 || (sbyte)C2JRTBase.getMEMBYTE(b) == 0)
            {
                int d = c;
                C2JRTBase.prevlevel();
                return d;
            }
            a++;
            b++;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal c2jstring()
    {
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcasecmp(int a, int b)
    {
        C2JRTBase.nextlevel();
        while (true)
        {
            int c = c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(a) & (int)byte.MaxValue) - c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(b) & (int)byte.MaxValue);
            // The terminator tests read the raw bytes, not the converted ones. Comparison ends at
            // the first 0 in either string even when the converted values are equal.
            if ( ( c == 0 ? 0 : 1 ) != 0 || (sbyte)C2JRTBase.getMEMBYTE(a) == 0 || (sbyte)C2JRTBase.getMEMBYTE(b) == 0)
            {
                int d = c;
                C2JRTBase.prevlevel();
                return d;
            }
            a++;
            b++;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemchr(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        int e;
        for (e = 0; e < c; e++)
        {
            // Both sides are cast to sbyte, so only the low 8 bits of b take part. For example, b
            // = 0x141 finds the byte 0x41.
            if ((sbyte)C2JRTBase.getMEMBYTE(d + e * 1) == (sbyte)b)
            {
                int f2 = d + e * 1;
                C2JRTBase.prevlevel();
                return f2;
            }
        }
        int f = 0;
        C2JRTBase.prevlevel();
        return f;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemcpy(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(a + d * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(b + d * 1));
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_memccpy(int a, int b, int c, int d)
    {
        C2JRTBase.nextlevel();
        int e;
        for (e = 0; e < d; e++)
        {
            // The test uses the value returned by setMEMBYTE for the byte just stored, so the
            // matching byte is copied before the return. For example, copying "ab:c" with c = ':'
            // writes "ab:" and returns a + 3.
            if ((sbyte)C2JRTBase.setMEMBYTE(a + e * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(b + e * 1)) == (sbyte)c)
            {
                int f = a + e * 1 + 1;
                C2JRTBase.prevlevel();
                return f;
            }
        }
        int f2 = 0;
        C2JRTBase.prevlevel();
        return f2;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemcmp(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            int e = ((int)C2JRTBase.getMEMUBYTE(a + d * 1) & (int)byte.MaxValue) - ((int)C2JRTBase.getMEMUBYTE(b + d * 1) & (int)byte.MaxValue);
            if ((e == 0 ? 0 : 1) != 0)
            {
                int f = e;
                C2JRTBase.prevlevel();
                return f;
            }
        }
        int f2 = 0;
        C2JRTBase.prevlevel();
        return f2;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemmove(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        // When the destination is below the source, copying upward reads each source byte before
        // any write can reach it. For example, a = 10, b = 12, c = 4 reads 14 and 15 before
        // writing 12 and 13.
        if (a < b)
        {
            d = 0;
            for (; d < c; d++)
            {
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(a + d * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(b + d * 1));
            }
        }
        else
        {
            // Otherwise the copy runs from the top byte down (index c - 1 to 0). When the
            // destination is above the source, the upper source bytes are then read before they
            // are overwritten.
            d = c;
            for (; d > 0; d += -1)
            {
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(a + (d - 1) * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(b + (d - 1) * 1));
            }
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cmemicmp(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            int e = c2jctype.ctolower((int)C2JRTBase.getMEMUBYTE(a + d * 1) & (int)byte.MaxValue) - c2jctype.ctolower((int)C2JRTBase.getMEMUBYTE(b + d * 1) & (int)byte.MaxValue);
            if ((e == 0 ? 0 : 1) != 0)
            {
                if (e > 0)
                {
                    int f = 1;
                    C2JRTBase.prevlevel();
                    return f;
                }
                int f2 = -1;
                C2JRTBase.prevlevel();
                return f2;
            }
        }
        int f3 = 0;
        C2JRTBase.prevlevel();
        return f3;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrlen(int a)
    {
        C2JRTBase.nextlevel();
        int b = 0;
        while (((sbyte)C2JRTBase.getMEMBYTE(a + b * 1) == 0 ? 0 : 1) != 0)
        {
            b++;
        }
        int c = b;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrchr(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c;
        int e;
        do
        {
            // The match is checked before the terminator. Searching for 0 therefore returns the
            // address of the terminator rather than 0.
            if ((sbyte)C2JRTBase.getMEMBYTE(a) == (sbyte)b)
            {
                c = a;
                C2JRTBase.prevlevel();
                return c;
            }
            int d = a;
            a++;
            // The terminator test uses the byte just examined (saved in d before a was advanced).
            // The loop stops only after the 0 byte itself has been compared.
            e = (sbyte)C2JRTBase.getMEMBYTE(d) == 0 ? 0 : 1;
        }
        while (e != 0);
        c = 0;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrrchr(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = 0;
        // This first loop sets c to the string length, which is the index of the terminator.
        while (((sbyte)C2JRTBase.getMEMBYTE(a + c * 1) == 0 ? 0 : 1) != 0)
        {
            c++;
        }
        // The scan runs down from the terminator index to 0. Searching for 0 therefore returns the
        // terminator address. For example, in "abca" a search for 'a' returns a + 3.
        for (; !(c < 0);c += -1)
        {
            if ((sbyte)C2JRTBase.getMEMBYTE(a + c * 1) == (sbyte)b)
            {
                int f = a + c * 1;
                C2JRTBase.prevlevel();
                return f;
            }
        }
        int f2 = 0;
        C2JRTBase.prevlevel();
        return f2;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrstr(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c;
        // An empty search string matches at the very start, so a is returned unchanged.
        if (((sbyte)C2JRTBase.getMEMBYTE(b) != 0 ? 0 : 1) != 0)
        {
            c = a;
            C2JRTBase.prevlevel();
            return c;
        }
        // d becomes the length of the string at a and e the length of the string at b. The search
        // loop below uses both.
        int d = 0;
        while (((sbyte)C2JRTBase.getMEMBYTE(a + d * 1) == 0 ? 0 : 1) != 0)
        {
            d++;
        }
        int e = 0;
        while (((sbyte)C2JRTBase.getMEMBYTE(b + e * 1) == 0 ? 0 : 1) != 0)
        {
            e++;
        }
        if ((e != 0 ? 0 : 1) != 0)
        {
            c = a + d * 1;
            C2JRTBase.prevlevel();
            return c;
        }
        // f is the first byte of the search string. It is used as a quick filter before the
        // remaining bytes are compared.
        int f = (sbyte)C2JRTBase.getMEMBYTE(b);
        // d counts the bytes left from the current position to the end of the string at a. The
        // loop stops once fewer than e bytes remain, because no match can fit. For example, "xabc"
        // with "bc" tries positions with d = 4, 3 and 2 and matches at d = 2.
        for (; !(d < e);d += -1)
        {
            if ((sbyte)C2JRTBase.getMEMBYTE(a) == f)
            {
                int g = 1;
                // Compares the rest of the search string from index 1. g reaches e only if every
                // byte matched.
                for (; g < e; g++)
                {
                    if (!((sbyte)C2JRTBase.getMEMBYTE(a + g * 1) == (sbyte)C2JRTBase.getMEMBYTE(b + g * 1)))
                    {
                        break;
                    }
                }
                if (!(g < e))
                {
                    c = a;
                    C2JRTBase.prevlevel();
                    return c;
                }
            }
            a++;
        }
        c = 0;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcpy(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = a;
        // The loop condition is the result setMEMBYTE gives for the byte it stored, so the copy
        // stops right after the 0 byte is written.
        while (((sbyte)C2JRTBase.setMEMBYTE(c, (byte)(sbyte)C2JRTBase.getMEMBYTE(b)) == 0 ? 0 : 1) != 0)
        {
            c++;
            b++;
        }
        int d = a;
        C2JRTBase.prevlevel();
        return d;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcat(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = a;
        // Moves c to the terminator of the destination, so the first byte copied overwrites that
        // terminator.
        while (((sbyte)C2JRTBase.getMEMBYTE(c) == 0 ? 0 : 1) != 0)
        {
            c++;
        }
        // The copy stops after writing the terminator from b, so the result stays zero-terminated.
        while (((sbyte)C2JRTBase.setMEMBYTE(c, (byte)(sbyte)C2JRTBase.getMEMBYTE(b)) == 0 ? 0 : 1) != 0)
        {
            c++;
            b++;
        }
        int d = a;
        C2JRTBase.prevlevel();
        return d;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strset(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = a;
        // The test reads the current byte before it is replaced, so the loop ends at the original
        // terminator. If b is 0, the string ends up all zero bytes, and the length seen by the
        // loop is still the original one.
        while (((sbyte)C2JRTBase.getMEMBYTE(c) == 0 ? 0 : 1) != 0)
        {
            int e = c;
            c++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(e, (byte)(sbyte)b);
        }
        int d = a;
        C2JRTBase.prevlevel();
        return d;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrtok(int a, int b)
    {
        C2JRTBase.nextlevel();
        // Gets a 256-byte table indexed by unsigned byte value. A nonzero entry marks that byte as
        // a delimiter.
        int c = C2JRTBase.calloca(256);
        int d;
        int e;
        if ((a == 0 ? 0 : 1) != 0)
        {
            d = a;
        }
        else
        {
            // A null string with no saved position returns 0 at once. This also covers every call
            // made after a tokenization has finished.
            if ((cnext_1 != 0 ? 0 : 1) != 0)
            {
                e = 0;
                C2JRTBase.prevlevel();
                return e;
            }
            d = cnext_1;
        }
        // The table is cleared on every call, because the delimiter set may change between calls.
        cmemset(c, 0, 256);
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int i = c;
            int j = b;
            b++;
            // The byte is read unsigned, so bytes 0x80..0xFF mark table entries 128..255.
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(i + (int)C2JRTBase.getMEMUBYTE(j) * 1, (byte)1);
        }
        // Entry 0 is forced to 0 so that the skip loop below treats the terminator as a
        // non-delimiter and stops at it.
        sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(c + 0, (byte)0);
        // Skips leading delimiters. d then points at the first byte of the token, or at the
        // terminator if only delimiters were left.
        for ( ; (sbyte)C2JRTBase.getMEMBYTE(c + (int)C2JRTBase.getMEMUBYTE(d) * 1) != 0; d++)
        {
        }
        // f keeps the token's start address. f is the return value, and the empty-token test
        // compares d against it.
        int f = d;
        // Entry 0 is now set to 1 so that the token scan treats the terminator as an end, just
        // like a delimiter.
        sbyte _3 = (sbyte)C2JRTBase.setMEMBYTE(c + 0, (byte)1);
        // Advances d past non-delimiter bytes. It stops at the first delimiter or at the
        // terminator.
        while (((sbyte)C2JRTBase.getMEMBYTE(c + (int)C2JRTBase.getMEMUBYTE(d) * 1) != 0 ? 0 : 1) != 0)
        {
            d++;
        }
        // If the scan stopped at the terminator, the string is used up. An empty token (d == f)
        // ends the tokenization. Otherwise cnext_1 is left pointing at the terminator, so the next
        // call finds an empty token and returns 0.
        if ((C2JRTBase.getMEMUBYTE(d) != 0 ? 0 : 1) != 0)
        {
            // Clearing cnext_1 here sends the next null-string call straight to the early return
            // above.
            if (d == f)
            {
                cnext_1 = 0;
                e = 0;
                C2JRTBase.prevlevel();
                return e;
            }
        }
        else
        {
            // The delimiter that ended the token is overwritten with 0 to terminate the token in
            // place, and d moves past it. The caller's string is therefore modified.
            int o = d;
            d++;
            C2JRTBase.setMEMUBYTE(o, 0);
        }
        // The resume address is kept in a static field, so only one tokenization can be in
        // progress at a time. A call with a new nonzero string replaces the saved position.
        cnext_1 = d;
        e = f;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strrev(int a)
    {
        C2JRTBase.nextlevel();
        int b = a;
        int c = b;
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            b++;
        }
        // b now points at the last byte before the terminator. For an empty string it lands one
        // byte below a, so the swap loop does not run.
        b += -1;
        int d;
        // Swaps bytes from both ends moving inward. It stops when the two pointers meet or cross,
        // which leaves the middle byte of an odd-length string in place.
        for (; b > c; c++, b += -1)
        {
            d = (sbyte)C2JRTBase.getMEMBYTE(c);
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(c, (byte)(sbyte)C2JRTBase.getMEMBYTE(b));
            sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(b, (byte)d);
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrspn(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = C2JRTBase.calloca(256);
        cmemset(c, 0, 256);
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int f = c;
            int g = b;
            b++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(f + (int)C2JRTBase.getMEMUBYTE(g) * 1, (byte)1);
        }
        // Entry 0 is cleared after the set is filled, so the terminator always ends the count,
        // even if the set marked it.
        sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(c + 0, (byte)0);
        int d = 0;
        // The loop index d is the count. It advances while the table entry for the byte at a + d
        // is nonzero.
        for ( ; (sbyte)C2JRTBase.getMEMBYTE(c + (int)C2JRTBase.getMEMUBYTE(a + d * 1) * 1) != 0; d++)
        {
        }
        int e = d;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcspn(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = C2JRTBase.calloca(256);
        // The table starts as all ones (not in the set), and the set's bytes are then cleared. The
        // table is the reverse of the one in cstrspn, so the same counting loop stops at the first
        // set member.
        cmemset(c, 1, 256);
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int f = c;
            int g = b;
            b++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(f + (int)C2JRTBase.getMEMUBYTE(g) * 1, (byte)0);
        }
        // Entry 0 is cleared, so the terminator also stops the count. A string with no set members
        // returns its full length.
        sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(c + 0, (byte)0);
        int d = 0;
        for ( ; (sbyte)C2JRTBase.getMEMBYTE(c + (int)C2JRTBase.getMEMUBYTE(a + d * 1) * 1) != 0; d++)
        {
        }
        int e = d;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_stricmp(int a, int b)
    {
        C2JRTBase.nextlevel();
        while (true)
        {
            int c = c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(a) & (int)byte.MaxValue) - c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(b) & (int)byte.MaxValue);
            if ( ( c == 0 ? 0 : 1) != 0 || (sbyte)C2JRTBase.getMEMBYTE(a) == 0 || (sbyte)C2JRTBase.getMEMBYTE(b) == 0)
            {
                int d = c;
                C2JRTBase.prevlevel();
                return d;
            }
            a++;
            b++;
        }
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strlwr(int a)
    {
        C2JRTBase.nextlevel();
        int b = a;
        while ((C2JRTBase.getMEMUBYTE(b) == 0 ? 0 : 1) != 0)
        {
            // The entry for byte v is the int at c_ctype + 4 + v * 4, which is one int past the
            // table start.
            if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + (int)C2JRTBase.getMEMUBYTE(b) * 4) & 1) != 0)
            {
                // Adds 32 (97 - 65) to the unsigned byte value. For example, 65 becomes 97.
                C2JRTBase.setMEMUBYTE(b, (int)(ushort)(((int)C2JRTBase.getMEMUBYTE(b) & (int)byte.MaxValue) - 65 + 97));
            }
            b++;
        }
        int c = a;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strupr(int a)
    {
        C2JRTBase.nextlevel();
        int b = a;
        while ((C2JRTBase.getMEMUBYTE(b) == 0 ? 0 : 1) != 0)
        {
            // Uses the same entry layout as c_strlwr, one int past the table start per byte value.
            if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + (int)C2JRTBase.getMEMUBYTE(b) * 4) & 2) != 0)
            {
                // Subtracts 32 (97 - 65) from the unsigned byte value. For example, 97 becomes 65.
                C2JRTBase.setMEMUBYTE(b, (int)(ushort)(((int)C2JRTBase.getMEMUBYTE(b) & (int)byte.MaxValue) - 97 + 65));
            }
            b++;
        }
        int c = a;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrpbrk(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = C2JRTBase.calloca(256);
        // Bytes outside the set are marked 1 and set members 0, so the scan below skips bytes
        // until it reaches a set member.
        cmemset(c, 1, 256);
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int e = c;
            int f = b;
            b++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(e + (int)C2JRTBase.getMEMUBYTE(f) * 1, (byte)0);
        }
        // Entry 0 is cleared so the scan also stops at the terminator.
        sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(c + 0, (byte)0);
        for ( ; (sbyte)C2JRTBase.getMEMBYTE(c + (int)C2JRTBase.getMEMUBYTE(a) * 1) != 0; a++)
        {
        }
        // Stopping on a nonzero byte means a set member was found, so its address is returned.
        // Stopping on the terminator gives 0.
        int d = ((sbyte)C2JRTBase.getMEMBYTE(a) != 0 ? 0 : 1) == 0 ? a : 0;
        C2JRTBase.prevlevel();
        return d;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrncpy(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        // Copying continues while there is room left and the source byte is not 0. The source
        // terminator is not copied by this loop.
        while ((c <= 0 ? 0 : (sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int f = d;
            d++;
            int g = b;
            b++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(f, (byte)(sbyte)C2JRTBase.getMEMBYTE(g));
            c += -1;
        }
        // Pads with zeros until exactly c bytes have been written in total. When c is zero or
        // negative, nothing is written at all.
        for (; c > 0; c += -1)
        {
            int i = d;
            d++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(i, (byte)0);
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrncat(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        while (((sbyte)C2JRTBase.getMEMBYTE(d) == 0 ? 0 : 1) != 0)
        {
            d++;
        }
        // Copying stops at whichever comes first: c bytes or the end of the source.
        while ((c <= 0 ? 0 : (sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            int g = d;
            d++;
            int h = b;
            b++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(g, (byte)(sbyte)C2JRTBase.getMEMBYTE(h));
            c += -1;
        }
        // The terminator is always written, even when c is zero or negative and no bytes were
        // appended.
        sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(d, (byte)0);
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strnset(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        // Two conditions bound the loop: the count c and the first 0 byte. For example, "abc" with
        // c = 5 changes only 3 bytes.
        while ((c <= 0 ? 0 : (sbyte)C2JRTBase.getMEMBYTE(d) == 0 ? 0 : 1) != 0)
        {
            int f = d;
            d++;
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(f, (byte)(sbyte)b);
            c += -1;
        }
        int e = a;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrncmp(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        int e;
        // Each pass uses up one unit of c. The loop ends with 0 once c reaches zero without a
        // difference or terminator. For example, "abX" against "abY" with c = 2 returns 0.
        while ((c == 0 ? 0 : 1) != 0)
        {
            d = ((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(a) & (int)byte.MaxValue) - ((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(b) & (int)byte.MaxValue);
            if ( ( d == 0 ? 0 : 1) != 0 || (sbyte)C2JRTBase.getMEMBYTE(a) == 0 || (sbyte)C2JRTBase.getMEMBYTE(b) == 0)
            {
                e = d;
                C2JRTBase.prevlevel();
                return e;
            }
            a++;
            b++;
            c += -1;
        }
        e = 0;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strnicmp(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        int e;
        while ((c == 0 ? 0 : 1) != 0)
        {
            d = c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(a) & (int)byte.MaxValue) - c2jctype.ctolower((int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(b) & (int)byte.MaxValue);
            if ( ( d == 0 ? 0 : 1) != 0 || (sbyte)C2JRTBase.getMEMBYTE(a) == 0 || (sbyte)C2JRTBase.getMEMBYTE(b) == 0)
            {
                e = d;
                C2JRTBase.prevlevel();
                return e;
            }
            a++;
            b++;
            c += -1;
        }
        e = 0;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_strncpy(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        // When c is zero or negative nothing is written, not even a terminator.
        if (c > 0)
        {
            // The loop stops while one count unit is still left (c <= 1), so that unit holds the
            // terminator.
            while ((c <= 1 ? 0 : (sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
            {
                int e = a;
                a++;
                int f = b;
                b++;
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(e, (byte)(sbyte)C2JRTBase.getMEMBYTE(f));
                c += -1;
            }
            // a was advanced during the copy, so the 0 lands right after the last copied byte.
            sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(a, (byte)0);
        }
        int d = a;
        C2JRTBase.prevlevel();
        return d;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrcoll(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = cstrcmp(a, b);
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int cstrxfrm(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = 0;
        while (((sbyte)C2JRTBase.getMEMBYTE(b) == 0 ? 0 : 1) != 0)
        {
            // Once c reaches 0, copying stops, but the loop keeps going to count the rest of the
            // source in d.
            if ((c == 0 ? 0 : 1) != 0)
            {
                int g = a;
                a++;
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(g, (byte)(sbyte)C2JRTBase.getMEMBYTE(b));
                c += -1;
            }
            d++;
            b++;
        }
        // A terminator is written only if room is left after the copied bytes. For example,
        // "hello" with c = 3 writes "hel" with no terminator and returns 5.
        if ((c == 0 ? 0 : 1) != 0)
        {
            sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(a, (byte)0);
        }
        int e = d;
        C2JRTBase.prevlevel();
        return e;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_memcount(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int count = 0;
        while (c > 0)
        {
            if (C2JRTBase.getMEMINT(a) == b)
            {
                count++;
            }
            a += 4;
            c += -1;
        }
        C2JRTBase.prevlevel();
        return count;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void c_memswap(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        int e = b;
        // The int swap keeps one side in a local variable, so each region is read before it is
        // overwritten.
        while (c >= 4)
        {
            int word = C2JRTBase.getMEMINT(d);
            C2JRTBase.setMEMINT(d, C2JRTBase.getMEMINT(e));
            C2JRTBase.setMEMINT(e, word);
            d += 4;
            e += 4;
            c += -4;
        }
        while (c >= 1)
        {
            int ch = (sbyte)C2JRTBase.getMEMBYTE(d);
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(d, (byte)(sbyte)C2JRTBase.getMEMBYTE(e));
            sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(e, (byte)ch);
            d++;
            e++;
            c += -1;
        }
        C2JRTBase.prevlevel();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_memdif(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            if ((sbyte)C2JRTBase.getMEMBYTE(a + d * 1) != (sbyte)C2JRTBase.getMEMBYTE(b + d * 1))
            {
                int e = d;
                C2JRTBase.prevlevel();
                return e;
            }
        }
        C2JRTBase.prevlevel();
        return -1;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_bcmp(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        for (d = 0; d < c; d++)
        {
            if (C2JRTBase.getMEMINT(a + d * 4) != C2JRTBase.getMEMINT(b + d * 4))
            {
                C2JRTBase.prevlevel();
                return 1;
            }
        }
        C2JRTBase.prevlevel();
        return 0;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void c_bcopy(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d;
        // If the source is below the destination, copying runs from the top byte down. An
        // overlapping source's upper bytes are then read before they are overwritten.
        if (a < b)
        {
            for (d = c; d > 0; d += -1)
            {
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(b + (d - 1) * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(a + (d - 1) * 1));
            }
        }
        else
        {
            // Otherwise copying runs upward. That direction is right when the destination is at or
            // below the source.
            for (d = 0; d < c; d++)
            {
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(b + d * 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(a + d * 1));
            }
        }
        C2JRTBase.prevlevel();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void c_bzero(int a, int b)
    {
        C2JRTBase.nextlevel();
        for (int c = 0; c < b; c++)
        {
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(a + c * 1, (byte)0);
        }
        C2JRTBase.prevlevel();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_ffs(int a)
    {
        C2JRTBase.nextlevel();
        // Zero has no set bit, so it returns early. Without this check the shift loop would never
        // end.
        if (a == 0)
        {
            C2JRTBase.prevlevel();
            return 0;
        }
        int position = 1;
        // The shift is arithmetic, but any nonzero value has a set bit within 32 shifts. For
        // example, int.MinValue returns 32.
        while ((a & 1) == 0)
        {
            a >>= 1;
            position++;
        }
        C2JRTBase.prevlevel();
        return position;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_index(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c;
        int e;
        do
        {
            if ((sbyte)C2JRTBase.getMEMBYTE(a) == (sbyte)b)
            {
                c = a;
                C2JRTBase.prevlevel();
                return c;
            }
            int d = a;
            a++;
            e = (sbyte)C2JRTBase.getMEMBYTE(d) == 0 ? 0 : 1;
        }
        while (e != 0);
        c = 0;
        C2JRTBase.prevlevel();
        return c;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int c_rindex(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c = 0;
        while (((sbyte)C2JRTBase.getMEMBYTE(a + c * 1) == 0 ? 0 : 1) != 0)
        {
            c++;
        }
        for (; !(c < 0); c += -1)
        {
            if ((sbyte)C2JRTBase.getMEMBYTE(a + c * 1) == (sbyte)b)
            {
                int f = a + c * 1;
                C2JRTBase.prevlevel();
                return f;
            }
        }
        C2JRTBase.prevlevel();
        return 0;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void c_swab(int a, int b, int c)
    {
        C2JRTBase.nextlevel();
        int d = a;
        int e = b;
        // Only an even c is processed. An odd c leaves the destination untouched.
        if ((c & 1) == 0)
        {
            for (; c > 0; c += -2)
            {
                // Both bytes of a pair are read from the source before being written, so the pairs
                // come out right even when a and b are the same address.
                sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(e + 0, (byte)(sbyte)C2JRTBase.getMEMBYTE(d + 1));
                sbyte _2 = (sbyte)C2JRTBase.setMEMBYTE(e + 1, (byte)(sbyte)C2JRTBase.getMEMBYTE(d + 0));
                e += 2;
                d += 2;
            }
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Registers every routine at class load, in a fixed order. If one lookup fails with an
    /// exception that can be mapped, its stack trace is printed and registration goes on to the
    /// next routine.
    /// </summary>
    static c2jstring()
    {
        // c2jctype.axz runs before any registration.
        c2jctype.axz();
        class_name = ( "c2jstring");
        // Each parameter list has one java.lang.Integer.TYPE per int parameter of the routine
        // being registered. These two entries match cstrcasecmp(int, int).
        pcstrcasecmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            // Class.forName is given the shared caller identity from GetCallerId. The int result
            // of getMethod is stored in the paired field.
            bgk = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcasecmp", pcstrcasecmp);
        }
        catch (global::System.Exception ex)
        {
            // Converts the .NET exception to a java.lang.Exception so it can be printed the Java
            // way.
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            // A null result means the exception could not be mapped to java.lang.Exception. It is
            // rethrown, and the rest of the static constructor does not run.
            if (mapped == null)
            {
                throw;
            }
            // A mapped failure is printed and not rethrown, so the field for this routine keeps
            // its default 0.
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemset = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgl = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemset", pcmemset);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemchr = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgm = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemchr", pcmemchr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemcpy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgn = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemcpy", pcmemcpy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // c_memccpy takes four ints, so its list has four entries.
        pc_memccpy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgo = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_memccpy", pc_memccpy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemcmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgp = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemcmp", pcmemcmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemmove = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgq = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemmove", pcmemmove);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcmemicmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgr = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cmemicmp", pcmemicmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // cstrlen takes a single int, so its list has one entry.
        pcstrlen = new java.lang.Class[ ] { java.lang.Integer.TYPE } ;
        try
        {
            bgs = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrlen", pcstrlen);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrchr = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgt = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrchr", pcstrchr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrrchr = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgu = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrrchr", pcstrrchr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrstr = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgv = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrstr", pcstrstr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrcpy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgw = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcpy", pcstrcpy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrcat = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgx = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcat", pcstrcat);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strset = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgy = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strset", pc_strset);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrtok = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bgz = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrtok", pcstrtok);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // Starts cstrtok with no saved position, so a first call with a null string returns 0.
        cnext_1 = 0;
        pc_strrev = new java.lang.Class[ ] { java.lang.Integer.TYPE } ;
        try
        {
            bha = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strrev", pc_strrev);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrspn = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhb = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrspn", pcstrspn);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrcspn = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhc = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcspn", pcstrcspn);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrcmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhd = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcmp", pcstrcmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_stricmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhe = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_stricmp", pc_stricmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strlwr = new java.lang.Class[ ] { java.lang.Integer.TYPE } ;
        try
        {
            bhf = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strlwr", pc_strlwr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strupr = new java.lang.Class[ ] { java.lang.Integer.TYPE } ;
        try
        {
            bhg = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strupr", pc_strupr);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrpbrk = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhh = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrpbrk", pcstrpbrk);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrncpy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhi = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrncpy", pcstrncpy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrncat = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhj = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrncat", pcstrncat);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strnset = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhk = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strnset", pc_strnset);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrncmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhl = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrncmp", pcstrncmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strnicmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhm = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strnicmp", pc_strnicmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_strncpy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhn = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_strncpy", pc_strncpy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrcoll = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bho = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrcoll", pcstrcoll);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcstrxfrm = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhp = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrxfrm", pcstrxfrm);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_memcount = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhq = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_memcount", pc_memcount);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_memswap = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhr = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_memswap", pc_memswap);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_memdif = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhs = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_memdif", pc_memdif);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_bcmp = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bht = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_bcmp", pc_bcmp);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_bcopy = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhu = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_bcopy", pc_bcopy);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // c_bzero takes two ints, so its list has two entries.
        pc_bzero = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhv = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_bzero", pc_bzero);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_ffs = new java.lang.Class[ ] { java.lang.Integer.TYPE } ;
        try
        {
            bhw = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_ffs", pc_ffs);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_index = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhx = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_index", pc_index);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_rindex = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhy = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_rindex", pc_rindex);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // c_swab is the last routine registered. The getMethod names must match the method names
        // exactly for the lookups to find them.
        pc_swab = new java.lang.Class[ ] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE } ;
        try
        {
            bhz = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_swab", pc_swab);
        }
        catch (global::System.Exception ex)
        {
            global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if (mapped == null)
            {
                throw;
            }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    private static global::ikvm.@internal.CallerID GetCallerId()
    {
        if ( callerId == null)
        {
            callerId = new c2jstring.CallerIdImpl();
        }
        return callerId;
    }

    /// <summary>
    /// A subclass of ikvm.internal.CallerID with no members of its own. Its instance is what
    /// GetCallerId hands to Class.forName.
    /// </summary>
    private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
    {

        internal CallerIdImpl() : base()
        {
        }
    }
}
