partial class c2jio: c2jconv {
    /// <summary>
    /// Formats onto the stream record at c_streamv + 48 through c_output. The field at offset 20 is
    /// masked with 1792: when that gives 0, c_fbuf is called on the stream first. Both nextlevel
    /// and prevlevel bracket the body, and every return path calls prevlevel before returning.
    /// </summary>
    public static int cvprintf(int c___format, int c___args){
        C2JRTBase.nextlevel();
        if((C2JRTBase.getMEMINT(c2jio.c_streamv + 48 + 20) & 1792) == 0)
        {
            c2jio.c_fbuf(c2jio.c_streamv + 48);
        }
        // The masked field is read again here because c_fbuf may have changed it; when it is still
        // 0 or is 512, a temporary buffer is attached for this call.
        if((C2JRTBase.getMEMINT(c2jio.c_streamv + 48 + 20) & 1792) == 0 || (C2JRTBase.getMEMINT(c2jio.c_streamv + 48 + 20) & 1792) == 512)
        {
            int c___tmp;
            // The 5120-byte buffer comes from calloca inside this call's nextlevel/prevlevel pair
            // and is handed to c_tmpbuf1 before any output is produced.
            c___tmp = C2JRTBase.calloca(5120);
            c2jio.c_tmpbuf1(c2jio.c_streamv + 48, c___tmp);
        }
        int c___res = c2jio.c_output(c2jio.c_streamv + 48, c___format, c___args);
        // The && short-circuits, so c_endbuf1 runs only when the masked value is 1024; a nonzero
        // result from it replaces c_output's count with -1.
        if((C2JRTBase.getMEMINT(c2jio.c_streamv + 48 + 20) & 1792) == 1024 && (c2jio.c_endbuf1(c2jio.c_streamv + 48) != 0))
        {
            c___res =  - 1;
        }
        int _ = c___res;
        C2JRTBase.prevlevel();
        return (_);
    }
    /// <summary>
    /// Reads through c_input from the stream record at c_streamv + 0 and returns its result
    /// unchanged.
    /// </summary>
    public static int cvscanf(int c___format, int c___args){
        C2JRTBase.nextlevel();
        int c___res = c2jio.c_input(c2jio.c_streamv + 0, c___format, c___args);
        int _ = c___res;
        C2JRTBase.prevlevel();
        return (_);
    }
    /// <summary>
    /// Builds a 48-byte stream record on the stack that writes into b, runs c_output over it, then
    /// stores the terminator; the value returned is c_output's result, not the number of bytes
    /// stored in b.
    /// </summary>
    public static int c_vsnprintf(int c___b, int c___n, int c___format, int c___args){
        C2JRTBase.nextlevel();
        int c___stream;
        c___stream = C2JRTBase.calloca(48);
        if(c___n > int.MaxValue)
        {
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        // Offsets 4 and 0 both start at b; offset 0 is the position that is read back below to
        // place the terminator.
        C2JRTBase.setMEMINT(c___stream + 4, c___b);
        C2JRTBase.setMEMINT(c___stream, c___b);
        C2JRTBase.setMEMINT(c___stream + 8, 0);
        // With n == 0 this stores -1, so no character fits; the terminator write below is
        // skipped.
        C2JRTBase.setMEMINT(c___stream + 12, (int)((int)c___n - 1));
        C2JRTBase.setMEMINT(c___stream + 16,  - 1);
        C2JRTBase.setMEMINT(c___stream + 20, 4096 + 386);
        // Offset 24 holds the full size n while offset 12 holds n - 1; for example, n = 10 gives 9
        // and 10, which leaves the tenth byte of b for the terminator.
        C2JRTBase.setMEMINT(c___stream + 24, (int)c___n);
        C2JRTBase.setMEMINT(c___stream + 40, 0);
        C2JRTBase.setMEMUBYTE(c___stream + 37, 0);
        int c___res = c2jio.c_output(c___stream, c___format, c___args);
        if(c___n != 0)
        {
            sbyte _tmp1711;
            _tmp1711 = (sbyte)0;
            // When n != 0, terminates at the current write position, which never passes b + n - 1 while
            // the free count holds.
            sbyte _ = (sbyte)C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(c___stream), (byte)_tmp1711);
        }
        {
            int _ = c___res;
            C2JRTBase.prevlevel();
            return (_);
        }
    }
    /// <summary>
    /// Same record as c_vsnprintf but with no size limit: both counts are int.MaxValue, so the
    /// caller's buffer must be large enough for the whole output.
    /// </summary>
    public static int cvsprintf(int c___b, int c___format, int c___args){
        C2JRTBase.nextlevel();
        int c___stream;
        c___stream = C2JRTBase.calloca(48);
        C2JRTBase.setMEMINT(c___stream + 4, c___b);
        C2JRTBase.setMEMINT(c___stream, c___b);
        C2JRTBase.setMEMINT(c___stream + 8, 0);
        C2JRTBase.setMEMINT(c___stream + 12, int.MaxValue);
        C2JRTBase.setMEMINT(c___stream + 16,  - 1);
        C2JRTBase.setMEMINT(c___stream + 20, 4096 + 386);
        C2JRTBase.setMEMINT(c___stream + 24, int.MaxValue);
        C2JRTBase.setMEMINT(c___stream + 40, 0);
        C2JRTBase.setMEMUBYTE(c___stream + 37, 0);
        int c___res = c2jio.c_output(c___stream, c___format, c___args);
        // pincMEMINT lowers the count at offset 12 by one, and its returned value is tested; a
        // negative result hands the stream to c_flush with byte 0 instead of storing the
        // terminator directly.
        if (C2JRTBase.pincMEMINT(c___stream + 12, -1) < 0) {
            c2jio.c_flush(0, c___stream);
        } else if ((sbyte) C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(c___stream), (byte) 0) != 10 || ( ~ C2JRTBase.getMEMINT(c___stream + 20) & 32) != 0) {
            C2JRTBase.sincMEMINT(c___stream + 0, 1);
        } else {
            c2jio.c_flush((sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c___stream)), c___stream);
       }
        int _ = c___res;
        C2JRTBase.prevlevel();
        return (_);
    }
    /// <summary>
    /// Sets up a read stream over the string at b for c_input: offset 8 holds cstrlen(b), where the
    /// writing streams store 0, and the flag value is 4096 + 385 rather than 4096 + 386.
    /// </summary>
    public static int cvsscanf(int c___b, int c___format, int c___args){
        C2JRTBase.nextlevel();
        int c___stream;
        c___stream = C2JRTBase.calloca(48);
        C2JRTBase.setMEMINT(c___stream + 4, c___b);
        C2JRTBase.setMEMINT(c___stream, c___b);
        C2JRTBase.setMEMINT(c___stream + 8, c2jstring.cstrlen(c___b));
        C2JRTBase.setMEMINT(c___stream + 12, 0);
        C2JRTBase.setMEMINT(c___stream + 16,  - 1);
        C2JRTBase.setMEMINT(c___stream + 20, 4096 + 385);
        C2JRTBase.setMEMINT(c___stream + 24, int.MaxValue);
        C2JRTBase.setMEMINT(c___stream + 40, 0);
        C2JRTBase.setMEMUBYTE(c___stream + 37, 0);
        int c___res = c2jio.c_input(c___stream, c___format, c___args);
        int _ = c___res;
        C2JRTBase.prevlevel();
        return (_);
    }
    /// <summary>
    /// Copies the iovcnt entries (8 bytes each: address at +0, length at +4) into one contiguous
    /// buffer so the data goes out in a single cwrite call.
    /// </summary>
    public static int c_writev(int c___fd, int c___iov, int c___iovcnt){
        C2JRTBase.nextlevel();
        // The unsigned subtraction accepts only 1 to 16 entries: iovcnt = 0 wraps to 4294967295
        // and iovcnt = 17 gives 16, so both set errno to 22 and return -1.
        if((uint)(int)c___iovcnt - 1 >= 16)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        int c___total = 0;
        int c___i = 0;
        for ( ; c___i < c___iovcnt; c___i = (int) ((uint) c___i + 1)) {
            // A negative length ends the call with errno 22 before anything is allocated or
            // written.
            if (C2JRTBase.getMEMINT(c___iov + c___i * 8 + 4) < 0) {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
                {
                    int _ =  - 1;
                    C2JRTBase.prevlevel();
                    return (_);
                }
            }
            c___total += C2JRTBase.getMEMINT(c___iov + c___i * 8 + 4);
        }
        int c___m = 0;
        int c___buf ;
        // Totals up to 1048576 bytes use calloca; larger ones use cmalloc, and only that pointer
        // is kept in c___m, so only a heap buffer is freed later.
        if (c___total <= 1048576) {
            c___buf = C2JRTBase.calloca((int) c___total);
        } else {
            c___m = c2jmalloc.cmalloc((int) c___total);
            c___buf = c___m;
        }
        // A zero address from either allocator is reported as errno 22, not as an out-of-memory
        // error.
        if (c___buf == 0) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        int c___p = c___buf;
        c___i = 0;
        for ( ; c___i < c___iovcnt; c___i = (int) ((uint) c___i + 1)) {
            int c___l = C2JRTBase.getMEMINT(c___iov + c___i * 8 + 4);
            c2jstring.cmemcpy(c___p, C2JRTBase.getMEMINT(c___iov + c___i * 8 + 0), c___l);
            c___p += c___l;
        }
        // cwrite's result is returned as it is, and a heap buffer is freed whether or not the
        // write succeeded.
        int c___n = c2jio.cwrite(c___fd, c___buf, (int) c___total);
        if (c___m != 0) {
            c2jmalloc.cfree(c___m);
        }
        {
            int _ = c___n;
            C2JRTBase.prevlevel();
            return (_);
        }
    }
    /// <summary>
    /// Opens a socket through c__socket and registers it in the per-descriptor tables c_files and
    /// c_lookahead, which hold 4-byte entries indexed by descriptor.
    /// </summary>
    public static int csocket(int c___domain, int c___type, int c___protocol){
        C2JRTBase.nextlevel();
        int c___fd = C2JRTBase.c__socket(c___domain, c___type, c___protocol);
        if (c___fd < 0) {
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        // Descriptors at or beyond the count stored at c_nfiles would fall outside the tables, so
        // the socket is closed again and errno is set to 24.
        if ((uint) c___fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles)) {
            C2JRTBase.c__close(c___fd);
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 24);
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        C2JRTBase.setMEMINT(c2japp.c_files + c___fd * 4, 268435458);
        // c_select treats a lookahead entry >= 0 as readable without polling, so -1 keeps a new
        // socket out of that shortcut.
        C2JRTBase.setMEMINT(c2japp.c_lookahead + c___fd * 4,  - 1);
        {
            int _ = c___fd;
            C2JRTBase.prevlevel();
            return (_);
        }
    }
    /// <summary>
    /// Duplicates through c__dup; a negative result is passed back unchanged rather than turned
    /// into -1.
    /// </summary>
    public static int cdup(int c___oldfd){
        C2JRTBase.nextlevel();
        int c___fd = C2JRTBase.c__dup(c___oldfd);
        if (c___fd < 0) {
            {
                int _ = c___fd;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        if ((uint) c___fd >= (uint) C2JRTBase.getMEMINT(c2japp.c_nfiles)) {
            C2JRTBase.c__close(c___fd);
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 24);
            {
                int _ =  - 1;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        // The new descriptor inherits the old one's flag word and lookahead entry, so c_select's
        // lookahead shortcut applies to both.
        C2JRTBase.setMEMINT(c2japp.c_files + c___fd * 4, C2JRTBase.getMEMINT(c2japp.c_files + c___oldfd * 4));
        C2JRTBase.setMEMINT(c2japp.c_lookahead + c___fd * 4, C2JRTBase.getMEMINT(c2japp.c_lookahead + c___oldfd * 4));
        {
            int _ = c___fd;
            C2JRTBase.prevlevel();
            return (_);
        }
    }
    /// <summary>
    /// Packs the five arguments into a 20-byte block for c__select. A requested read descriptor
    /// whose lookahead entry is &gt;= 0 is reported ready even when c__select does not report it.
    /// </summary>
    public static int c_select(int c___nfds, int c___readfds, int c___writefds, int c___exceptfds, int c___timeout){
        C2JRTBase.nextlevel();
        int c___set = C2JRTBase.calloca(20);
        int c___tv = C2JRTBase.calloca(8);
        int c___tmp = C2JRTBase.calloca(32);
        C2JRTBase.setMEMINT(c___set + 0, c___nfds);
        C2JRTBase.setMEMINT(c___set + 4, c___readfds);
        C2JRTBase.setMEMINT(c___set + 8, c___writefds);
        C2JRTBase.setMEMINT(c___set + 12, c___exceptfds);
        C2JRTBase.setMEMINT(c___set + 16, c___timeout);
        // Only the first min(256, nfiles) descriptors are scanned, matching the 32-byte bitmap;
        // for example, nfiles = 64 scans descriptors 0 to 63.
        int c___maxnfds = (256 >= C2JRTBase.getMEMINT(c2japp.c_nfiles) ? C2JRTBase.getMEMINT(c2japp.c_nfiles) : 256);
        if (c___readfds != 0)
        {
            c2jstring.cmemset(c___tmp, 0, 32);
            int c___total = 0;
            int c___i = 0;
            for ( ; c___i < c___maxnfds; c___i = (int) ((uint) c___i + 1)) {
                // Descriptor i sits in 32-bit word i / 32 at bit i & 31; descriptor 37 is word 1
                // (byte offset 4), bit 5.
                if ((C2JRTBase.getMEMINT(c___readfds + 0 + (int) c___i / 32 * 4) & 1 << ((int) c___i & 31)) != 0 && C2JRTBase.getMEMINT(c2japp.c_lookahead + c___i * 4) >= 0) {
                    C2JRTBase.setMEMINT(c___tmp + 0 + (int) c___i / 32 * 4, C2JRTBase.getMEMINT(c___tmp + 0 + (int) c___i / 32 * 4) | 1 << ((int) c___i & 31));
                    c___total++;
                }
            }
            if (c___total != 0) {
                C2JRTBase.setMEMINT(c___tv + 0, 0);
                C2JRTBase.setMEMINT(c___tv + 4, 0);
                // Since some descriptors are already ready, the caller's timeout is replaced by a
                // zero one so c__select only polls.
                C2JRTBase.setMEMINT(c___set + 16, c___tv);
                int c___n = C2JRTBase.c__select(c___set);
                // On 0, readfds becomes exactly the lookahead set and the result is its count;
                // writefds and exceptfds stay as c__select left them.
                if (c___n == 0) {
                    c2jstring.cmemcpy(c___readfds, c___tmp, 32);
                    c___n = c___total;
                } else {
                    if (c___n > 0) {
                        c___i = 0;
                        for ( ; c___i < c___maxnfds; c___i = (int) ((uint) c___i + 1)) {
                            if ((C2JRTBase.getMEMINT(c___tmp + 0 + (int) c___i / 32 * 4) & 1 << ((int) c___i & 31)) != 0 && (C2JRTBase.getMEMINT(c___readfds + 0 + (int) c___i / 32 * 4) & 1 << ((int) c___i & 31)) == 0) {
                                C2JRTBase.setMEMINT(c___readfds + 0 + (int) c___i / 32 * 4, C2JRTBase.getMEMINT(c___readfds + 0 + (int) c___i / 32 * 4) | 1 << ((int) c___i & 31));
                                // A lookahead descriptor added to readfds raises the count only
                                // when it is not also set in writefds or exceptfds; a negative
                                // c__select result is returned with readfds untouched.
                                if (!((c___writefds != 0 && (C2JRTBase.getMEMINT(c___writefds + 0 + (int) c___i / 32 * 4) & 1 << ((int) c___i & 31)) != 0) || (c___exceptfds != 0 && (C2JRTBase.getMEMINT(c___exceptfds + 0 + (int) c___i / 32 * 4) & 1 << ((int) c___i & 31)) != 0))) {
                                    c___n = (int) ((uint) c___n + 1);
                                }
                            }
                        }
                    }
                }
                int _ = c___n;
                C2JRTBase.prevlevel();
                return (_);
            }
        }
        {
            // With no readfds, or no lookahead descriptor among them, c__select runs with the
            // caller's own timeout.
            int _ = C2JRTBase.c__select(c___set);
            C2JRTBase.prevlevel();
            return (_);
        }
    }
}
