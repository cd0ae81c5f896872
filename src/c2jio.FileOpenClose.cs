internal partial class c2jio:c2jconv
{

//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c_fullpath(int a , int b , int c ) {
    C2JRTBase.nextlevel();

// The do/while(false) block lets each failure "break" to the shared exit below, which empties the
// output buffer and returns -1; success returns 0 from inside the block.
do
{
    // Both are 261-byte scratch buffers that get the same three-byte prefix of drive, ':' and '/'.
    // e keeps the working directory as it was on entry so it can be restored; f receives the
    // directory reached through the path.
    int e = C2JRTBase.calloca(261);
    int f = C2JRTBase.calloca(261);
    int g;
    // A nonzero result is taken as a drive letter and the two-byte drive prefix of b is skipped;
    // zero falls back to the current drive.
    g = (sbyte)c_fngetdrive(b);
    if (g == 0)
    {
        g = (sbyte)C2JRTBase.c_getdrive();
    }
    else
        b += 2;

    int h = c2jstring.cstrlen(b);
    // i is the path rebuilt with an explicit drive: drive byte, ':', then the remaining h bytes of
    // b and the terminator.
    int i = C2JRTBase.calloca(h + 2 + 1);
    C2JRTBase.setMEMBYTE(i + 0, (byte)g);
    C2JRTBase.setMEMBYTE(i + 1, (byte)58);
    c2jstring.cstrcpy(i + 2, b);
    C2JRTBase.setMEMBYTE(e + 0, (byte)C2JRTBase.setMEMBYTE(f + 0, (byte)g));
    C2JRTBase.setMEMBYTE(e + 1, (byte)C2JRTBase.setMEMBYTE(f + 1, (byte)58));
    C2JRTBase.setMEMBYTE(e + 2, (byte)C2JRTBase.setMEMBYTE(f + 2, (byte)47));
    // Saves the current directory of drive g after the prefix so it can be restored at the end.
    if (C2JRTBase.c__getcwd(e + 3, (byte)g) != 0)
    {
        break;
    }

    int       j = 0;
    int       l = 0;
    // When the path itself cannot be entered, it is treated as directory plus last component: the
    // directory part is entered and the component is kept at i+l for appending later.
    if (C2JRTBase.c_chdir(i) != 0)
    {
        l = h + 2 - 1;
        // Scans back from the last byte to the last '\\' or '/', stopping at index 1. For
        // "C:/tmp/x.txt" the scan starts at 11 and stops at 6, so "C:/tmp" is entered and l
        // becomes 7, leaving "x.txt".
        while (l > 1 && (sbyte)C2JRTBase.getMEMBYTE(i + l * 1) != 92 && (sbyte)C2JRTBase.getMEMBYTE(i + l * 1) != 47)
            l += -1;
        int       m;
        // A separator right after the colon, as in "C:/x.txt", is kept. The string is cut after it
        // at l=3 so the drive root "C:/" is entered, then the cut byte is put back.
        if (l == 2)
        {
            l++;
            m = (sbyte)C2JRTBase.getMEMBYTE(i + l * 1);
            C2JRTBase.setMEMBYTE(i + l * 1, (byte)0);
            if (C2JRTBase.c_chdir(i) != 0)
            {
                break;
            }

            C2JRTBase.setMEMBYTE(i + l * 1, (byte)m);
        }
        else
        {
            // If no separator was found, l ends at 1 and no directory change happens. l becomes 2,
            // so the whole of b is the remainder.
            if (l > 2)
            {
                C2JRTBase.setMEMBYTE(i + l * 1, (byte)0);
                if (C2JRTBase.c_chdir(i) != 0)
                {
                    break;
                }
            }

            l++;
        }

        // j marks that the remainder at i+l must be appended to the resolved directory.
        j = 1;
    }

    // The original directory is restored before n is tested. Because chdir(e) is the left operand
    // of ||, the restore runs even when this getcwd failed.
    int       n = C2JRTBase.c__getcwd(f + 3, (byte)g);
    if (C2JRTBase.c_chdir(e) != 0 || n != 0)
    {
        break;
    }

    // The limit counts the terminator. Overflow sets errno to 34 and takes the failure exit.
    if (c2jstring.cstrlen(f) + 1 > c)
    {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
        break;
    }

    c2jstring.cstrcpy(a, f);
    // The size check below always reserves a byte for a joining '/', even when the directory
    // already ends in a separator and none is added.
    if (j != 0 && (sbyte)C2JRTBase.getMEMBYTE(i + l * 1) != 0)
    {
        n = c2jstring.cstrlen(a);
        if (n + 1 + c2jstring.cstrlen(i + l * 1) + 1 > c)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
            break;
        }

        if ((sbyte)C2JRTBase.getMEMBYTE(a + (n - 1) * 1) != 92 && (sbyte)C2JRTBase.getMEMBYTE(a + (n - 1) * 1) != 47)
        {
            int       bn = a;
            int       br = n;
            C2JRTBase.setMEMBYTE(bn + br * 1, (byte)47);
            n++;
        }

        c2jstring.cstrcpy(a + n * 1, i + l * 1);
    }

    // Converts every backslash in the result to '/'.
    i = a;
    while ((sbyte)C2JRTBase.getMEMBYTE(i) != 0)
    {
        if ((sbyte)C2JRTBase.getMEMBYTE(i) == 92)
            C2JRTBase.setMEMBYTE(i, (byte)47);
        i++;
    }

    int       o = 0;
    C2JRTBase.prevlevel();
    return o;
}
while (false);

    // Every failure leaves a as an empty string.
    C2JRTBase.setMEMBYTE(a + 0, (byte)0);
    C2JRTBase.prevlevel();
    return -1;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c_isdir(int a , int b ) {
    // Resolves b into a with a fixed 260-byte limit, so a must hold at least 260 bytes. Returns 0
    // if resolution fails or c__chmod reports a negative value; otherwise returns bit 16 of that
    // value, so a true result is 16, not 1.
    C2JRTBase.nextlevel();

    if (c_fullpath(a, b, 260) != 0)
    {
        int       c0 = 0;
        C2JRTBase.prevlevel();
        return c0;
    }

    int       c = C2JRTBase.c__chmod(a, 0, 0);
    int       d = c < 0?0:c & 16;
    int       c1 = d;
    C2JRTBase.prevlevel();
    return c1;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int caccess(int a , int b ) {
    C2JRTBase.nextlevel();

    int       c = 0;
    int       d0 = c2jstring.cstrlen(a);
    int       e;
    // A path longer than one byte that ends in '\\' or '/' is checked without that separator,
    // unless the byte before it is another separator or ':'. So "dir/" becomes "dir", but "C:/"
    // and "a//" are left as they are. c records that a trailing separator was stripped.
    if (d0 > 1 && ((sbyte)C2JRTBase.getMEMBYTE(a + (d0 - 1) * 1) == 92 || (sbyte)C2JRTBase.getMEMBYTE(a + (d0 - 1) * 1) == 47) && ((sbyte)C2JRTBase.getMEMBYTE(a + (d0 - 2) * 1) != 92 && (sbyte)C2JRTBase.getMEMBYTE(a + (d0 - 2) * 1) != 47 && (sbyte)C2JRTBase.getMEMBYTE(a + (d0 - 2) * 1) != 58))
    {
        c = 1;
        // The copy has d0 bytes: the first d0-1 characters, with the final separator overwritten
        // by the terminator.
        e = C2JRTBase.calloca(d0);
        c2jstring.cmemcpy(e, a, d0);
        C2JRTBase.setMEMBYTE(e + (d0 - 1) * 1, (byte)0);
        a = e;
    }

    // A negative attribute value returns -1 without setting errno here.
    int       f = C2JRTBase.c__chmod(a, 0, 0);
    int       g0;
    if (f < 0)
    {
        g0 = -1;
        C2JRTBase.prevlevel();
        return g0;
    }
    else
    {
        // A stripped trailing separator requires bit 16 in the attributes; otherwise errno 20 is
        // set.
        if (c != 0 && (f & 16) == 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 20);
            g0 = -1;
            C2JRTBase.prevlevel();
            return g0;
        }
        else
        {
            // Attributes with bit 8 fail with errno 2. Next, mode bit 2 is refused with errno 13
            // when attribute bit 1 is set. No other mode bits are checked.
            if ((f & 8) != 0)
            {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 2);
                g0 = -1;
                C2JRTBase.prevlevel();
                return g0;
            }
            else
                if ((b & 2) != 0 && (f & 1) != 0)
                {
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
                    g0 = -1;
                    C2JRTBase.prevlevel();
                    return g0;
                }
        }
    }

    g0 = 0;
    C2JRTBase.prevlevel();
    return g0;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int cfflush(int a ) {
    // With a null stream, every entry of the 48-byte-per-entry c_streamv table up to c_nfiles
    // whose flags at +20 contain both 2 and 128 is flushed recursively. A failure does not stop
    // the loop but makes the result -1.
    C2JRTBase.nextlevel();

    // b is a zeroed int passed to c_ioctl below. Its value afterwards decides whether the handle
    // is repositioned.
    int       b = C2JRTBase.alloconstack(0);
    C2JRTBase.setMEMINT(b, 0);
    int       c = 0;
    int       d1;
    int       e;
    if ((a == 0))
    {
        for (d1 = 0; d1 < C2JRTBase.getMEMINT(c2japp.c_nfiles); d1++)
        {
            if ((C2JRTBase.getMEMINT(c_streamv + d1 * 48 + 20) & 130) == 130)
            {
                if (cfflush(c_streamv + d1 * 48) != 0)
                {
                    c = -1;
                }
            }
        }

        e = c;
        C2JRTBase.prevlevel();
        return e;
    }

    int       f;
    // Streams with flag 4096 go only through c_flushstream, when the word at +40 is nonzero. They
    // then clear byte +37 and flag 8192 and skip the write, seek and reset steps below.
    if ((C2JRTBase.getMEMINT(a + 20) & 4096) != 0)
    {
        if (C2JRTBase.getMEMINT(a + 40) != 0)
            c = c_flushstream(a, -1);
        C2JRTBase.setMEMUBYTE(a + 37, 0);
        f = a + 20;
        C2JRTBase.setMEMINT(f, C2JRTBase.getMEMINT(f) & -8193);
        e = c;
        C2JRTBase.prevlevel();
        return e;
    }

    // With flag 2 and the 1792-masked field equal to 256, 768 or 1024, the bytes from the pointer
    // at +4 up to the pointer at +0 are written to the handle at +16. A failed or empty write sets
    // flag 16 and makes the result -1.
    if ((C2JRTBase.getMEMINT(a + 20) & 2) != 0 && ((C2JRTBase.getMEMINT(a + 20) & 1792) == 256 || (C2JRTBase.getMEMINT(a + 20) & 1792) == 768 || (C2JRTBase.getMEMINT(a + 20) & 1792) == 1024))
    {
        d1 = (C2JRTBase.getMEMINT(a + 0) - C2JRTBase.getMEMINT(a + 4)) / 1;
        if (d1 > 0 && cwrite(C2JRTBase.getMEMINT(a + 16), C2JRTBase.getMEMINT(a + 4), d1) <= 0)
        {
            int       g = a + 20;
            C2JRTBase.setMEMINT(g, C2JRTBase.getMEMINT(g) | 16);
            c = -1;
        }
    }

    // A set byte +37 makes the count at +8 change sign and is cleared.
    if ((C2JRTBase.getMEMUBYTE(a + 37) != 0))
    {
        C2JRTBase.setMEMINT(a + 8, -C2JRTBase.getMEMINT(a + 8));
        C2JRTBase.setMEMUBYTE(a + 37, 0);
    }

    int       h = a + 20;
    C2JRTBase.setMEMINT(h, C2JRTBase.getMEMINT(h) & -8193);
    int       i;
    // For flag-1 streams in those same modes, c_ioctl request 32 is tried on the handle. If it
    // succeeds and b is still 0, the handle is sought to the position cftell reports for the
    // stream.
    if ((C2JRTBase.getMEMINT(a + 20) & 1) != 0 && ((C2JRTBase.getMEMINT(a + 20) & 1792) == 256 || (C2JRTBase.getMEMINT(a + 20) & 1792) == 768 || (C2JRTBase.getMEMINT(a + 20) & 1792) == 1024))
    {
        C2JRTBase.startargs(b);
        i = c_ioctl(C2JRTBase.getMEMINT(a + 16), 32, C2JRTBase.endargs()) >= 0?1:0;
    }
    else
        i = 0;

    if (i != 0 && C2JRTBase.getMEMINT(b) == 0)
    {
        int       j = cftell(a);
        if (j == -1)
        {
            c = -1;
        }
        else
            if (clseek(C2JRTBase.getMEMINT(a + 16), j, 0) == -1)
            {
                c = -1;
            }
    }

    // The stream is always reset to empty: the pointer at +0 goes back to +4, and +8 and +12 are
    // zeroed. Streams with both flags 2 and 4 also lose flag 2.
    C2JRTBase.setMEMINT(a + 0, C2JRTBase.getMEMINT(a + 4));
    C2JRTBase.setMEMINT(a + 8, 0);
    C2JRTBase.setMEMINT(a + 12, 0);
    if ((C2JRTBase.getMEMINT(a + 20) & 6) == 6)
    {
        int       l = a + 20;
        C2JRTBase.setMEMINT(l, C2JRTBase.getMEMINT(l) & -3);
    }

    e = c;
    C2JRTBase.prevlevel();
    return e;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c__open(int a , int b , long c ) {

    // There is no nextlevel/prevlevel pair here; results go straight back. The file is opened "r"
    // when none of the bits in 119 are set in b, otherwise "rw". The size c is forced to 0 unless
    // _SO_SIZE is set.
    int       d = 0;
    string    e = C2JRTBase.CanonizePath(java.lang.@String.newhelper(C2JRTBase.MEMBYTE, a, c2jstring.cstrlen(a)));
    java.io.RandomAccessFile  f = null;
    try {
    java.io.File g = new java.io.File(e);
    int       h = b & 119;
    string    n45;
    if (h == 0)
        n45 = "r";
    else
        n45 = "rw";

    string    i = n45;
    // ENOENT is the errno for every refusal except the exclusive-create case.
    int       j = C2JRTBase.ENOENT;
    if ((b & _SO_SIZE) == 0)
        c = 0L;
    // Exclusive create fails if the file exists. With truncation, an existing file and size 0
    // deletes and reopens it. A nonzero size opens the file, resizes it to c with c__chsize, seeks
    // to c and returns early.
    if ((b & _SO_CREAT) != 0)
    {
        if ((b & _SO_EXCL) != 0)
        {
            if (g.exists())
            {
                d = -1;
            }
            else
                f = new java.io.RandomAccessFile(g, i);
            j = C2JRTBase.EEXIST;
        }
        else
            if ((b & _SO_TRUNC) != 0)
            {
                if (g.exists())
                {
                    if (c == 0L)
                    {
                        g.delete();
                        g = new java.io.File(e);
                    }
                    else
                    {
                        f = new java.io.RandomAccessFile(g, i);
                        int       l = C2JRTBase.mkhandle(f, g);
                        c__chsize(l, (int)c);
                        f.seek(c);
                        return l;
                    }
                }

                f = new java.io.RandomAccessFile(g, i);
                f.seek(c);
            }
            else
                f = new java.io.RandomAccessFile(g, i);
    }
    else
    {
        // Without create, the file must already exist, or -1 is returned with ENOENT. Truncation
        // then follows the same size-0 and nonzero-size rules as above.
        if ((b & _SO_TRUNC) != 0)
        {
            if (!g.exists())
            {
                d = -1;
            }
            else
                if (c == 0L)
                {
                    g.delete();
                    g = new java.io.File(e);
                    f = new java.io.RandomAccessFile(g, i);
                }
                else
                {
                    f = new java.io.RandomAccessFile(g, i);
                    int       l = C2JRTBase.mkhandle(f, g);
                    c__chsize(l, (int)c);
                    f.seek(c);
                    return l;
                }
        }
        else
            if (!g.exists())
            {
                d = -1;
            }
            else
                f = new java.io.RandomAccessFile(g, i);
    }

    if (d == -1)
    {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, j);
        return -1;
    }
    else
    {
        int       l = C2JRTBase.mkhandle(f, g);
        return l;
    }
 } catch (java.io.IOException) {
    // Any IOException, including one from the RandomAccessFile constructor, becomes -1 with EIO.
    C2JRTBase.setMEMINT(C2JRTBase.cerrno, C2JRTBase.EIO);
    return -1;
 } }
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c_ftruncate(int a , int b ) {
    C2JRTBase.nextlevel();

int       c0;
    // Rejects handles outside 0..c_nfiles-1 or whose c_files entry has bit 128, setting errno 9.
    if (a < 0 || a >= C2JRTBase.getMEMINT(c2japp.c_nfiles) || (C2JRTBase.getMEMINT(c2japp.c_files + a * 4) & 128) != 0)
    {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
        c0 = -1;
        C2JRTBase.prevlevel();
        return c0;
    }

    // The size comes from seeking to the end, which leaves the position there. Only shrinking
    // happens; a size of b or less returns 0 unchanged.
    int       c = clseek(a, 0, 2);
    if (c < 0)
    {
        c0 = -1;
        C2JRTBase.prevlevel();
        return c0;
    }
    else
        if (c > b)
        {
            c0 = c__chsize(a, b);
            C2JRTBase.prevlevel();
            return c0;
        }

    c0 = 0;
    C2JRTBase.prevlevel();
    return c0;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int ctmpfile() {
    C2JRTBase.nextlevel();

    int       a = C2JRTBase.calloca(15);
    int       b;
    int       d;
    int       g;
    int       c0;
    // Asks c_tmpidxnam for a name in the 15-byte buffer and opens it with flags 5378 and mode 420.
    // It retries with a new name only while the open fails with errno 17.
    do
    {
        b = c_tmpidxnam(a);
        if (b == -1)
        {
            c0 = 0;
            C2JRTBase.prevlevel();
            return c0;
        }

        C2JRTBase.startargs(420);
        d = copen(a, 5378, C2JRTBase.endargs());
        g = d != -1?0:C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 17?1:0;
    }
    while (g != 0);
    // Any failure, whether naming, opening or fdopen, returns 0 as a null stream.
    if (d == -1)
    {
        c0 = 0;
        C2JRTBase.prevlevel();
        return c0;
    }

    int       e = c_fdopen(d, strtmpfile2);
    if (e == 0)
    {
        c0 = 0;
        C2JRTBase.prevlevel();
        return c0;
    }

    // The name index goes in +28 and flag 2048 is set on the stream.
    C2JRTBase.setMEMINT(e + 28, b);
    int       f = e + 20;
    C2JRTBase.setMEMINT(f, C2JRTBase.getMEMINT(f) | 2048);
    c0 = e;
    C2JRTBase.prevlevel();
    return c0;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int copen(int a , int b , int c ) {
    C2JRTBase.nextlevel();

    // Forwards path, flags and the extra argument to c_vsopen with a fixed 64.
    int       d = c;
    int       e = c_vsopen(a, b, 64, d);
    int       c0 = e;
    C2JRTBase.prevlevel();
    return c0;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c_filelength(int a ) {
    C2JRTBase.nextlevel();

    // Saves the position with origin 1, reads the length by seeking to the end with origin 2, then
    // restores the position with origin 0. At position 10 in a 100-byte file it returns 100 and
    // leaves the position at 10. The restore's result is not checked.
    int       b = C2JRTBase.c__lseek(a, 0, 1);
    int       c0;
    if (b == -1)
    {
        c0 = -1;
        C2JRTBase.prevlevel();
        return c0;
    }

    int       c = C2JRTBase.c__lseek(a, 0, 2);
    C2JRTBase.c__lseek(a, b, 0);
    c0 = c;
    C2JRTBase.prevlevel();
    return c0;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int cclose(int a ) {
    C2JRTBase.nextlevel();

    int       b;
    // Handles outside 0..c_nfiles-1 get errno 9 and -1; others return c__close's result.
    if (a < 0 || a >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
    {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
        b = -1;
        C2JRTBase.prevlevel();
        return b;
    }

    b = C2JRTBase.c__close(a);
    C2JRTBase.prevlevel();
    return b;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int cremove(int a ) {
    C2JRTBase.nextlevel();

    int       b = C2JRTBase.c__remove(a);
    C2JRTBase.prevlevel();
    return b;
}
//********************************************************************************
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public static int c_tmpbuf1(int a , int b ) {
    C2JRTBase.nextlevel();

    // Points both the +0 and +4 pointers at buffer b, sets +12 to 5120 and zeroes +8. Flag 2 is
    // set and the 1792-masked field is replaced by 1024, one of the modes whose pending bytes
    // cfflush writes out.
    C2JRTBase.setMEMINT(a + 0, C2JRTBase.setMEMINT(a + 4, b));
    C2JRTBase.setMEMINT(a + 12, 5120);
    C2JRTBase.setMEMINT(a + 8, 0);
    int       c = a + 20;
    C2JRTBase.setMEMINT(c, C2JRTBase.getMEMINT(c) | 2);
    int       d = a + 20;
    C2JRTBase.setMEMINT(d, C2JRTBase.getMEMINT(d) & -1793);
    int       e = a + 20;
    C2JRTBase.setMEMINT(e, C2JRTBase.getMEMINT(e) | 1024);
    int       f = 0;
    C2JRTBase.prevlevel();
    return f;
}

}
