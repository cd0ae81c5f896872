internal partial class c2jio : c2jconv
{
    /// <summary>
    /// Reads up to count bytes from fd into buffer. A single byte waiting in the descriptor's
    /// lookahead slot is delivered first, and c__read fills the rest. Returns the number of bytes
    /// placed in buffer, or -1.
    /// </summary>
    public static int cread_lookahead(int fd, int buffer, int count)
    {
        C2JRTBase.nextlevel();
        int taken = 0;
        int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
        // Each descriptor has one 4-byte slot, so fd 3 uses c_lookahead + 12. The slot holds -1
        // when it is empty.
        int slot = c2japp.c_lookahead + fd * 4;
        // A zero count skips the slot, so the pending byte stays for a later call.
        if (count > 0 && C2JRTBase.getMEMINT(slot) != -1)
        {
            C2JRTBase.setMEMBYTE(buffer, (byte)C2JRTBase.getMEMINT(slot));
            // Clearing the slot before reading makes sure the byte is delivered only once.
            C2JRTBase.setMEMINT(slot, -1);
            taken++;
            count--;
        }
        // The read starts right after the lookahead byte, and count may be zero by now.
        int got = C2JRTBase.c__read(fd, buffer + taken, count);
        int result;
        if (got == -1)
        {
            // If the read fails with errno 11 after the lookahead byte was already copied, the
            // call still succeeds and restores the errno saved at entry. For example, a pending
            // 'A' with count 10 and a failing read returns 1.
            if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 11 && taken > 0)
            {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
                result = taken;
            }
            else
            {
                result = -1;
            }
        }
        else
        {
            result = taken + got;
        }
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Returns 1 at end of file, 0 before it and -1 on error.
    /// </summary>
    public static int c_eof(int fd)
    {
        C2JRTBase.nextlevel();
        int result;
        // A descriptor outside 0..c_nfiles-1 sets errno 9.
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            result = -1;
        }
        else if ((C2JRTBase.getMEMINT(c2japp.c_files + fd * 4) & 32) != 0)
        {
            // Bit 32 in the descriptor's c_files entry reports end of file at once, with no
            // position query.
            result = 1;
        }
        else
        {
            // Otherwise the current position is compared with the file length, and a failure of
            // either query yields -1. Position 100 with length 100 gives 1.
            int position = c_tell(fd);
            if (position < 0)
            {
                result = -1;
            }
            else
            {
                int length = c_filelength(fd);
                if (length < 0)
                {
                    result = -1;
                }
                else
                {
                    result = position == length ? 1 : 0;
                }
            }
        }
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Rewrites buffer in place so that each CR LF pair becomes a single LF, and stores the new
    /// length through outLength. Returns 1 when the last byte is a lone CR, which is then left out
    /// of the length.
    /// </summary>
    public static int c_crlf(int buffer, int length, int outLength)
    {
        C2JRTBase.nextlevel();
        int result = 0;
        // A zero result from cmemchr means there is no CR, so the length stays unchanged.
        int firstCr = c2jstring.cmemchr(buffer, 13, length);
        if (firstCr == 0)
        {
            C2JRTBase.setMEMINT(outLength, length);
        }
        else
        {
            // Bytes before the first CR are already in place, so copying starts there. target
            // never gets ahead of source.
            int target = firstCr - buffer;
            int source = target;
            while (source < length)
            {
                if (C2JRTBase.getMEMBYTE(buffer + source) == '\r')
                {
                    source++;
                    if (source >= length)
                    {
                        // For "a\r\nb\r" with length 5, the LF moves to offset 1 and 'b' to offset
                        // 2. The final CR then ends the loop, giving result 1 and a stored length
                        // of 3.
                        result = 1;
                        break;
                    }
                    // A CR followed by LF is skipped so that only the LF is copied. Any other CR
                    // is stepped back to and copied itself.
                    if (C2JRTBase.getMEMBYTE(buffer + source) != '\n')
                    {
                        source--;
                    }
                }
                C2JRTBase.setMEMBYTE(buffer + target, (byte)C2JRTBase.getMEMBYTE(buffer + source));
                target++;
                source++;
            }
            C2JRTBase.setMEMINT(outLength, target);
        }
        C2JRTBase.prevlevel();
        return result;
    }

    public static int csetvbuf(int stream, int buffer, int mode, int size)
    {
        C2JRTBase.nextlevel();
        int flags = stream + 20;
        // The stream must carry flag bit 128, which c_fdopen sets, and mode must be 64, 0 or 32.
        // Anything else returns -1.
        if ((C2JRTBase.getMEMINT(flags) & 128) == 0 || (mode != 64 && mode != 0 && mode != 32))
        {
            C2JRTBase.prevlevel();
            return -1;
        }
        // Pending data is flushed before the buffer is replaced.
        cfflush(stream);
        // The pattern 768 under mask 1792 occurs only for a buffer allocated by the last branch
        // below. A caller's buffer carries bit 256 alone and an internal one-byte buffer carries
        // 512, so neither of those is freed.
        if ((C2JRTBase.getMEMINT(flags) & 1792) == 768)
        {
            c2jmalloc.cfree(C2JRTBase.getMEMINT(stream + 4));
        }
        // Clears bits 32, 64, 256, 512 and 1024 (together 1888) before the new mode bits are set.
        C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & -1889);
        if (mode == 64)
        {
            // Mode 64 uses a one-byte buffer inside the stream itself, at offset 36.
            C2JRTBase.setMEMINT(stream + 24, 1);
            C2JRTBase.setMEMINT(stream + 4, stream + 36);
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | 576);
        }
        else if (buffer != 0 && size >= 1 && size <= 4194304)
        {
            // A caller buffer is used as given when its size is between 1 and 4194304.
            C2JRTBase.setMEMINT(stream + 24, size);
            C2JRTBase.setMEMINT(stream + 4, buffer);
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | (mode | 256));
        }
        else
        {
            // An out-of-range size falls back to 5120. A zero buffer with a valid size allocates
            // that size.
            if (size < 1 || size > 4194304)
            {
                size = 5120;
            }
            buffer = c2jmalloc.cmalloc(size);
            if (buffer == 0)
            {
                C2JRTBase.prevlevel();
                return -1;
            }
            C2JRTBase.setMEMINT(stream + 24, size);
            C2JRTBase.setMEMINT(stream + 4, buffer);
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | (mode | 768));
        }
        // Offset 0 is reset to the start of the new buffer, and fields 8 and 12 are zeroed.
        C2JRTBase.setMEMINT(stream + 0, C2JRTBase.getMEMINT(stream + 4));
        C2JRTBase.setMEMINT(stream + 8, 0);
        C2JRTBase.setMEMINT(stream + 12, 0);
        C2JRTBase.prevlevel();
        return 0;
    }

    /// <summary>
    /// Returns the address of the dot that starts the extension of the last path component, or 0. A
    /// later dot replaces an earlier one, a dot right after a separator or at the start does not
    /// count, and a separator resets the result. So "d/a.b.c" gives the second dot, while both
    /// "d/.rc" and "a.b/c" give 0.
    /// </summary>
    public static int c_getext(int path)
    {
        C2JRTBase.nextlevel();
        bool afterSeparator = true;
        int extension = 0;
        for (; C2JRTBase.getMEMBYTE(path) != 0; path++)
        {
            int ch = C2JRTBase.getMEMBYTE(path);
            if (ch == '.')
            {
                extension = afterSeparator ? 0 : path;
                afterSeparator = false;
            }
            else if (ch == '/' || ch == ':' || ch == '\\')
            {
                extension = 0;
                afterSeparator = true;
            }
            else
            {
                afterSeparator = false;
            }
        }
        C2JRTBase.prevlevel();
        return extension;
    }

    public static int c_tmpidxnam(int name)
    {
        C2JRTBase.nextlevel();
        c2jstring.cstrcpy(name, str_tmpidxn2);
        // Searching for 0 finds the terminator, where the generated part is appended.
        int end = c2jstring.cstrchr(name, 0);
        // A '/' is added only when the prefix is non-empty and does not already end in '\\', '/'
        // or ':'.
        if (C2JRTBase.getMEMBYTE(name) != 0)
        {
            int last = C2JRTBase.getMEMBYTE(end - 1);
            if (last != '\\' && last != '/' && last != ':')
            {
                C2JRTBase.setMEMBYTE(end, (byte)'/');
                end++;
            }
        }
        int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
        // The starting counter is remembered so the search stops after one full cycle.
        int start = C2JRTBase.getMEMINT(c_tmpidx);
        int result;
        while (true)
        {
            // The counter cycles through 10000000..99999999, so its decimal form always has eight
            // digits, and 99999999 wraps to 10000000.
            if (C2JRTBase.getMEMINT(c_tmpidx) >= 99999999)
            {
                C2JRTBase.setMEMINT(c_tmpidx, 10000000);
            }
            else
            {
                C2JRTBase.pincMEMINT(c_tmpidx, 1);
            }
            // Getting back to the start means every candidate exists. The call then sets errno 22
            // and returns -1.
            if (C2JRTBase.getMEMINT(c_tmpidx) == start)
            {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
                result = -1;
                break;
            }
            // Each attempt overwrites the tail left by the previous one, writing the digits at end
            // and then the suffix.
            c2jtime.c_itoa(C2JRTBase.getMEMINT(c_tmpidx), end, 10);
            c2jstring.cstrcat(end, str_tmpidxn3);
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
            // A nonzero caccess result with errno 2 marks a free name and returns the counter. Any
            // other errno returns -1, and a zero result tries the next number.
            if (caccess(name, 0) != 0)
            {
                result = C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 2 ? C2JRTBase.getMEMINT(c_tmpidx) : -1;
                break;
            }
        }
        // On success, the errno changed while probing is replaced by its value at entry.
        if (result != -1)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
        }
        C2JRTBase.prevlevel();
        return result;
    }

    public static int c_fdopen(int fd, int mode)
    {
        C2JRTBase.nextlevel();
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return 0;
        }
        int stream = c_newstream();
        int flags = stream + 20;
        // 'r' sets flag 1, while 'w' and 'a' both set flag 2. Any other first character returns 0.
        int access = C2JRTBase.getMEMBYTE(mode);
        if (access == 'r')
        {
            C2JRTBase.setMEMINT(flags, 1);
        }
        else if (access == 'w' || access == 'a')
        {
            C2JRTBase.setMEMINT(flags, 2);
        }
        else
        {
            C2JRTBase.prevlevel();
            return 0;
        }
        mode++;
        bool valid = true;
        bool hasTranslation = false;
        int translation = 0;
        // '+' replaces the low two bits with 4, and only once. 'b' and 't' choose translation 4096
        // or 16384, and only one of them may appear. Parsing simply stops at the first rejected
        // character, keeping what was read before it. For example, "r+bx" yields flag 4 and
        // translation 4096, and the stream is still returned.
        while (valid && C2JRTBase.getMEMBYTE(mode) != 0)
        {
            int ch = C2JRTBase.getMEMBYTE(mode);
            if (ch == '+')
            {
                if ((C2JRTBase.getMEMINT(flags) & 4) != 0)
                {
                    valid = false;
                }
                else
                {
                    C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & -4);
                    C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | 4);
                }
            }
            else if (ch == 'b' || ch == 't')
            {
                if (hasTranslation)
                {
                    valid = false;
                }
                else
                {
                    hasTranslation = true;
                    translation = ch == 'b' ? 4096 : 16384;
                }
            }
            else
            {
                valid = false;
            }
            if (valid)
            {
                mode++;
            }
        }
        if (hasTranslation)
        {
            c_setmode(fd, translation);
        }
        // All buffer fields are zero, so no buffer is attached yet. Bit 128 is what csetvbuf
        // requires.
        C2JRTBase.setMEMINT(stream + 16, fd);
        C2JRTBase.setMEMINT(stream + 0, 0);
        C2JRTBase.setMEMINT(stream + 4, 0);
        C2JRTBase.setMEMINT(stream + 24, 0);
        C2JRTBase.setMEMINT(stream + 8, 0);
        C2JRTBase.setMEMINT(stream + 12, 0);
        C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | 128);
        C2JRTBase.setMEMINT(stream + 40, fn_flushstream);
        C2JRTBase.setMEMUBYTE(stream + 37, 0);
        C2JRTBase.prevlevel();
        return stream;
    }

    public static int c_ioctl(int fd, int request, int args)
    {
        C2JRTBase.nextlevel();
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        // errno is cleared so that success means both a non-negative result and an untouched
        // errno.
        int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
        int argument = C2JRTBase.getMEMINT(args);
        int result = C2JRTBase.c__ioctl2(fd, request, argument);
        if (result >= 0 && C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 0)
        {
            int fileFlags = c2japp.c_files + fd * 4;
            switch (request)
            {
                case 2:
                case 3:
                case 4:
                    // For requests 2 to 4, args points to a pointer to a structure. Bit 32768 of
                    // its word at offset 12 clears descriptor flag 64, and otherwise the flag is
                    // set.
                    if ((C2JRTBase.getMEMUINT(C2JRTBase.getMEMINT(args) + 12) & 32768L) != 0L)
                    {
                        C2JRTBase.setMEMINT(fileFlags, C2JRTBase.getMEMINT(fileFlags) & -65);
                    }
                    else
                    {
                        C2JRTBase.setMEMINT(fileFlags, C2JRTBase.getMEMINT(fileFlags) | 64);
                    }
                    break;
                case 9:
                case 10:
                case 11:
                    C2JRTBase.setMEMINT(fileFlags, C2JRTBase.getMEMINT(fileFlags) | 64);
                    break;
                case 16:
                    // When the lookahead slot holds a byte, one is added to the int that args
                    // points to, so the byte cread_lookahead would return first is counted.
                    if (C2JRTBase.getMEMINT(c2japp.c_lookahead + fd * 4) >= 0)
                    {
                        C2JRTBase.pincMEMINT(C2JRTBase.getMEMINT(args), 1);
                    }
                    break;
                case 26238:
                    // A nonzero int sets descriptor flag 4, and zero clears it.
                    if (C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(args)) != 0)
                    {
                        C2JRTBase.setMEMINT(fileFlags, C2JRTBase.getMEMINT(fileFlags) | 4);
                    }
                    else
                    {
                        C2JRTBase.setMEMINT(fileFlags, C2JRTBase.getMEMINT(fileFlags) & -5);
                    }
                    break;
            }
        }
        // errno is restored only when nothing set it, so an error from the call survives.
        if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
        }
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Calls c__write repeatedly, continuing after each short write until all used bytes are out.
    /// Returns the total written, or -1 on the first failure without reporting bytes already
    /// written.
    /// </summary>
    private static int WriteTextBuffer(int fd, int buffer, int used)
    {
        int written = 0;
        int offset = 0;
        while (used != 0)
        {
            int count = C2JRTBase.c__write(fd, buffer + offset, used);
            if (count < 0)
            {
                return -1;
            }
            written += count;
            offset += count;
            used -= count;
        }
        return written;
    }

    /// <summary>
    /// Writes length bytes of text, inserting a CR before each LF, through a 1024-byte stack
    /// buffer. Returns the count of source bytes written, or -1 if any write fails.
    /// </summary>
    public static int cwrite_text_blocking(int fd, int text, int length)
    {
        C2JRTBase.nextlevel();
        int buffer = C2JRTBase.calloca(1024);
        int used = 0;
        int added = 0;
        int written = 0;
        int count;
        for (int index = 0; index < length; index++)
        {
            if (C2JRTBase.getMEMBYTE(text + index) == '\n')
            {
                // The buffer is flushed before the CR and again before the byte itself, so it
                // never holds more than 1024 bytes.
                if (used >= 1024)
                {
                    count = WriteTextBuffer(fd, buffer, used);
                    if (count < 0)
                    {
                        C2JRTBase.prevlevel();
                        return -1;
                    }
                    written += count;
                    used = 0;
                }
                C2JRTBase.setMEMBYTE(buffer + used, (byte)'\r');
                used++;
                added++;
            }
            if (used >= 1024)
            {
                count = WriteTextBuffer(fd, buffer, used);
                if (count < 0)
                {
                    C2JRTBase.prevlevel();
                    return -1;
                }
                written += count;
                used = 0;
            }
            C2JRTBase.setMEMBYTE(buffer + used, (byte)C2JRTBase.getMEMBYTE(text + index));
            used++;
        }
        if (used != 0)
        {
            count = WriteTextBuffer(fd, buffer, used);
            if (count < 0)
            {
                C2JRTBase.prevlevel();
                return -1;
            }
            written += count;
        }
        C2JRTBase.prevlevel();
        // Inserted CRs are subtracted. For "a\nb", 4 bytes are written with one CR added, so the
        // call returns 3.
        return written - added;
    }
}
