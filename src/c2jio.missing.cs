// The c2jio routines that the other parts call or register by name but that no file of the first
// commit holds, written from their callers and the C library routines they are named for.
// Stream records are 48 bytes (see c_fopen, c_fdopen): +0 pointer, +4 buffer, +8 read count,
// +12 write room, +16 descriptor, +20 flags, +24 buffer size, +28 temporary-name index,
// +36 one-byte buffer, +37 pushback depth, +40 flush handler. c2japp.c_files holds one flag word per
// descriptor (4096 binary, 16384 text, 128 device, 32 end latched by Ctrl-Z, 4 non-blocking) and
// c2japp.c_lookahead one held-back byte per descriptor (-1 for none).
internal partial class c2jio : c2jconv
{
    /// <summary>
    /// The permanent, zeroed block that holds the stream records, one per descriptor.
    /// </summary>
    internal static int stdioinit1(int size)
    {
        return C2JRTBase.calloca(size);
    }

    /// <summary>
    /// Empties every lookahead slot and records the mode of the three standard descriptors: read
    /// (4) for 0, write (1) for 1 and 2, the device bit when the descriptor is a terminal, and the
    /// same default translation as c_vsopen gives a file opened without 'b' or 't'.
    /// </summary>
    public static void cinit_files()
    {
        C2JRTBase.nextlevel();
        for (int fd = 0; fd < C2JRTBase.getMEMINT(c2japp.c_nfiles); fd++)
        {
            C2JRTBase.setMEMINT(c2japp.c_lookahead + fd * 4, -1);
            if (fd < 3)
            {
                int mode = fd == 0 ? 4 : 1;
                if (C2JRTBase.getMEMINT(c_fmode_bin) == 0)
                {
                    mode |= C2JRTBase.cC2JRTOS() == 1 ? 4096 : 16384;
                }
                if ((C2JRTBase.c__ioctl1(fd, 0) & 128) != 0)
                {
                    mode |= 128;
                }
                C2JRTBase.setMEMINT(c2japp.c_files + fd * 4, mode);
            }
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Opens stdin, stdout and stderr as the first three stream records. stdin reads through the
    /// static buffer cibuf_3, stdout is line buffered on a terminal, stderr is unbuffered.
    /// </summary>
    public static void cinit_streams()
    {
        C2JRTBase.nextlevel();
        for (int i = 0; i < 3; i++)
        {
            int stream = c_streamv + i * 48;
            c2jstring.cmemset(stream, 0, 48);
            C2JRTBase.setMEMINT(stream + 16, i);
            C2JRTBase.setMEMINT(stream + 40, c2jio.fn_flushstream);
        }
        C2JRTBase.setMEMINT(c_streamv + 0 + 4, cibuf_3);
        C2JRTBase.setMEMINT(c_streamv + 0 + 0, cibuf_3);
        C2JRTBase.setMEMINT(c_streamv + 0 + 24, 5120);
        C2JRTBase.setMEMINT(c_streamv + 0 + 20, 1 | 128 | 256);
        C2JRTBase.setMEMINT(c_streamv + 48 + 20, 2 | 128 | (c_isterm(1) != 0 ? 32 : 0));
        C2JRTBase.setMEMINT(c_streamv + 96 + 20, 2 | 128 | 64);
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// At exit every stream holding output is flushed and the temporary files are removed.
    /// </summary>
    public static void c_exit_streams()
    {
        C2JRTBase.nextlevel();
        cfflush(0);
        c_rmtmp();
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Returns a cleared stream record that is not open, or 0 with errno 24 when all are in use.
    /// </summary>
    public static int c_newstream()
    {
        C2JRTBase.nextlevel();
        for (int i = 0; i < C2JRTBase.getMEMINT(c2japp.c_nfiles); i++)
        {
            int stream = c_streamv + i * 48;
            if ((C2JRTBase.getMEMINT(stream + 20) & 128) == 0)
            {
                c2jstring.cmemset(stream, 0, 48);
                C2JRTBase.prevlevel();
                return stream;
            }
        }
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 24);
        C2JRTBase.prevlevel();
        return 0;
    }

    /// <summary>
    /// fopen with a sharing mode: like cfopen, which passes 64.
    /// </summary>
    public static int c_fsopen(int file, int mode, int shflag)
    {
        C2JRTBase.nextlevel();
        int stream = c_newstream();
        if (stream != 0)
        {
            stream = c_fopen(stream, file, mode, shflag);
        }
        C2JRTBase.prevlevel();
        return stream;
    }

    /// <summary>
    /// open with a sharing mode; the permission follows in the argument block.
    /// </summary>
    public static int c_sopen(int path, int oflag, int shflag, int args)
    {
        C2JRTBase.nextlevel();
        int fd = c_vsopen(path, oflag, shflag, args);
        C2JRTBase.prevlevel();
        return fd;
    }

    /// <summary>
    /// Sets a descriptor to binary (4096) or text (16384) translation and returns the mode it had.
    /// </summary>
    public static int c_setmode(int fd, int mode)
    {
        C2JRTBase.nextlevel();
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        if (mode != 4096 && mode != 16384)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            C2JRTBase.prevlevel();
            return -1;
        }
        int flags = c2japp.c_files + fd * 4;
        int old = (C2JRTBase.getMEMINT(flags) & 16384) != 0 ? 16384 : 4096;
        C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & ~(4096 | 16384) | mode);
        C2JRTBase.prevlevel();
        return old;
    }

    /// <summary>
    /// Sets the translation of a stream from a mode string, "b" or "t", after flushing it.
    /// </summary>
    public static int c_fsetmode(int stream, int mode)
    {
        C2JRTBase.nextlevel();
        int ch = C2JRTBase.getMEMBYTE(mode);
        int translation = ch == 'b' ? 4096 : ch == 't' ? 16384 : 0;
        if ((C2JRTBase.getMEMINT(stream + 20) & 128) == 0 || translation == 0 || C2JRTBase.getMEMBYTE(mode + 1) != 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            C2JRTBase.prevlevel();
            return -1;
        }
        cfflush(stream);
        int result = c_setmode(C2JRTBase.getMEMINT(stream + 16), translation) == -1 ? -1 : 0;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// The drive letter, upper case, of a path that starts with one and a colon; otherwise 0.
    /// </summary>
    public static int c_fngetdrive(int path)
    {
        C2JRTBase.nextlevel();
        int letter = C2JRTBase.getMEMUBYTE(path) | 32;
        int result = letter >= 'a' && letter <= 'z' && C2JRTBase.getMEMBYTE(path + 1) == ':' ? letter - 32 : 0;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Non-zero when the descriptor is a terminal.
    /// </summary>
    public static int c_isterm(int fd)
    {
        C2JRTBase.nextlevel();
        int result = cisatty(fd);
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Writes size bytes to a descriptor; a text-mode descriptor turns each LF into CR-LF. Returns
    /// the number of the caller's bytes written, or -1 with errno set.
    /// </summary>
    public static int cwrite(int fd, int buf, int size)
    {
        C2JRTBase.nextlevel();
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        int flags = C2JRTBase.getMEMINT(c2japp.c_files + fd * 4);
        int result;
        if ((flags & 16384) != 0 && size > 0)
        {
            result = (flags & 4) != 0 ? cwrite_text_nonblocking(fd, buf, size) : cwrite_text_blocking(fd, buf, size);
        }
        else
        {
            result = C2JRTBase.c__write(fd, buf, size);
        }
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Text write on a non-blocking descriptor: each piece is translated and written once, and a
    /// short write ends the call with the count of the caller's bytes that went out whole, so none
    /// is sent twice. -1 (errno from the write) only when nothing went out.
    /// </summary>
    public static int cwrite_text_nonblocking(int fd, int text, int length)
    {
        C2JRTBase.nextlevel();
        int buffer = C2JRTBase.calloca(1024);
        int done = 0;
        while (done < length)
        {
            int used = 0;
            int taken = 0;
            while (done + taken < length && used < 1023)
            {
                int ch = C2JRTBase.getMEMBYTE(text + done + taken);
                if (ch == '\n')
                {
                    C2JRTBase.setMEMBYTE(buffer + used++, (byte)'\r');
                }
                C2JRTBase.setMEMBYTE(buffer + used++, (byte)ch);
                taken++;
            }
            int written = C2JRTBase.c__write(fd, buffer, used);
            if (written < 0)
            {
                C2JRTBase.prevlevel();
                return done == 0 ? -1 : done;
            }
            if (written < used)
            {
                // Counts the caller's bytes whose translation went out completely.
                int outBytes = 0;
                for (int i = 0; ; i++)
                {
                    outBytes += C2JRTBase.getMEMBYTE(text + done + i) == '\n' ? 2 : 1;
                    if (outBytes > written)
                    {
                        break;
                    }
                    done++;
                }
                C2JRTBase.prevlevel();
                return done;
            }
            done += taken;
        }
        C2JRTBase.prevlevel();
        return done;
    }

    /// <summary>
    /// lseek on a descriptor. A held-back byte (lookahead, or a dropped final Ctrl-Z) puts the
    /// system position one past the caller's, so a relative seek is taken one byte earlier, as
    /// c_tell counts it; a successful seek forgets the held-back byte.
    /// </summary>
    public static int clseek(int fd, int offset, int origin)
    {
        C2JRTBase.nextlevel();
        if (fd < 0 || fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        int flags = c2japp.c_files + fd * 4;
        if (origin == 1 && (C2JRTBase.getMEMINT(c2japp.c_lookahead + fd * 4) >= 0 || (C2JRTBase.getMEMINT(flags) & 32) != 0))
        {
            offset--;
        }
        int result = C2JRTBase.c__lseek(fd, offset, origin);
        if (result != -1)
        {
            C2JRTBase.setMEMINT(c2japp.c_lookahead + fd * 4, -1);
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & ~32);
        }
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// The stream's position: the descriptor's position less the bytes read ahead into the buffer
    /// and pushed back, or plus the bytes waiting to be written. In text mode a line feed that
    /// stands for CR-LF in the file counts two.
    /// </summary>
    public static int cftell(int stream)
    {
        C2JRTBase.nextlevel();
        int flags = C2JRTBase.getMEMINT(stream + 20);
        if ((flags & 128) == 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        int fd = C2JRTBase.getMEMINT(stream + 16);
        int position = c_tell(fd);
        if (position == -1)
        {
            C2JRTBase.prevlevel();
            return -1;
        }
        int fileFlags = C2JRTBase.getMEMINT(c2japp.c_files + fd * 4);
        int mode = flags & 1792;
        bool buffered = mode == 256 || mode == 768 || mode == 1024;
        if ((flags & 1) != 0)
        {
            int depth = C2JRTBase.getMEMUBYTE(stream + 37);
            // While bytes are pushed back the count is kept negated (see cungetc).
            int unread = depth != 0 ? -C2JRTBase.getMEMINT(stream + 8) : C2JRTBase.getMEMINT(stream + 8);
            if (unread < 0)
            {
                unread = 0;
            }
            int translated = 0;
            if (unread > 0 && (fileFlags & int.MinValue) != 0)
            {
                translated = CountLineFeeds(C2JRTBase.getMEMINT(stream + 0), unread);
            }
            position -= unread + translated + depth;
        }
        else if ((flags & 2) != 0 && buffered)
        {
            int pending = C2JRTBase.getMEMINT(stream + 0) - C2JRTBase.getMEMINT(stream + 4);
            if ((fileFlags & 16384) != 0)
            {
                pending += CountLineFeeds(C2JRTBase.getMEMINT(stream + 4), pending);
            }
            position += pending;
        }
        C2JRTBase.prevlevel();
        return position;
    }

    private static int CountLineFeeds(int buffer, int length)
    {
        int count = 0;
        for (int i = 0; i < length; i++)
        {
            if (C2JRTBase.getMEMBYTE(buffer + i) == '\n')
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// fseek: a relative offset is taken from cftell, pending output is written and read-ahead
    /// dropped, then the descriptor is moved. End of file is cleared, and an update stream may
    /// change direction afterwards.
    /// </summary>
    public static int cfseek(int stream, int offset, int origin)
    {
        C2JRTBase.nextlevel();
        if ((C2JRTBase.getMEMINT(stream + 20) & 128) == 0 || origin < 0 || origin > 2)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, (C2JRTBase.getMEMINT(stream + 20) & 128) == 0 ? 9 : 22);
            C2JRTBase.prevlevel();
            return -1;
        }
        if (origin == 1)
        {
            int current = cftell(stream);
            if (current == -1)
            {
                C2JRTBase.prevlevel();
                return -1;
            }
            offset += current;
            origin = 0;
        }
        int result = cfflush(stream);
        if (clseek(C2JRTBase.getMEMINT(stream + 16), offset, origin) == -1)
        {
            result = -1;
        }
        int flags = stream + 20;
        C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & ~8);
        if ((C2JRTBase.getMEMINT(flags) & 4) != 0)
        {
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & ~3);
        }
        C2JRTBase.prevlevel();
        return result == 0 ? 0 : -1;
    }

    /// <summary>
    /// fread: copies what the buffer holds and refills it through c_fill, which also serves
    /// pushed-back bytes and sets end of file or error. Returns the number of whole items read.
    /// </summary>
    public static int cfread(int buf, int size, int count, int stream)
    {
        C2JRTBase.nextlevel();
        if (size == 0 || count == 0)
        {
            C2JRTBase.prevlevel();
            return 0;
        }
        int total = size * count;
        if (total / count != size)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
            C2JRTBase.prevlevel();
            return 0;
        }
        int remaining = total;
        while (remaining > 0)
        {
            int available = C2JRTBase.getMEMINT(stream + 8);
            if (available > 0 && C2JRTBase.getMEMUBYTE(stream + 37) == 0)
            {
                int chunk = available < remaining ? available : remaining;
                c2jstring.cmemcpy(buf, C2JRTBase.getMEMINT(stream + 0), chunk);
                C2JRTBase.setMEMINT(stream + 0, C2JRTBase.getMEMINT(stream + 0) + chunk);
                C2JRTBase.setMEMINT(stream + 8, available - chunk);
                buf += chunk;
                remaining -= chunk;
            }
            else
            {
                int ch = C2JRTBase.pincMEMINT(stream + 8, -1) < 0 ? c_fill(stream) : C2JRTBase.getMEMUBYTE(C2JRTBase.sincMEMINT(stream + 0, 1));
                if (ch == -1)
                {
                    break;
                }
                C2JRTBase.setMEMUBYTE(buf++, ch);
                remaining--;
            }
        }
        C2JRTBase.prevlevel();
        return (total - remaining) / size;
    }

    /// <summary>
    /// Flushes every open stream and returns how many are open.
    /// </summary>
    public static int c_flushall()
    {
        C2JRTBase.nextlevel();
        int open = 0;
        for (int i = 0; i < C2JRTBase.getMEMINT(c2japp.c_nfiles); i++)
        {
            int stream = c_streamv + i * 48;
            if ((C2JRTBase.getMEMINT(stream + 20) & 128) != 0)
            {
                cfflush(stream);
                open++;
            }
        }
        C2JRTBase.prevlevel();
        return open;
    }

    /// <summary>
    /// Closes, and so deletes, every open temporary file from ctmpfile (flag 2048); returns how
    /// many were closed.
    /// </summary>
    public static int c_rmtmp()
    {
        C2JRTBase.nextlevel();
        int closed = 0;
        for (int i = 0; i < C2JRTBase.getMEMINT(c2japp.c_nfiles); i++)
        {
            int stream = c_streamv + i * 48;
            if ((C2JRTBase.getMEMINT(stream + 20) & (128 | 2048)) == (128 | 2048) && cfclose(stream) == 0)
            {
                closed++;
            }
        }
        C2JRTBase.prevlevel();
        return closed;
    }

    /// <summary>
    /// Moves a descriptor to the a.out header of an executable: a file that does not start with
    /// "MZ" has it where it stands; a DOS executable whose load image starts with "emx" has it
    /// right after the DOS image. Anything else fails with errno 8.
    /// </summary>
    public static int c_seek_hdr(int fd)
    {
        C2JRTBase.nextlevel();
        int result = SeekHeader(fd, str_seekhdr2, str_seekhdr3);
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// c_seek_hdr for a stream, from its current position.
    /// </summary>
    public static int c_fseek_hdr(int stream)
    {
        C2JRTBase.nextlevel();
        int result = cfseek(stream, 0, 1) != 0 ? -1 : SeekHeader(C2JRTBase.getMEMINT(stream + 16), str_fseekhd2, str_fseekhd3);
        C2JRTBase.prevlevel();
        return result;
    }

    private static int SeekHeader(int fd, int dosMagic, int emxMagic)
    {
        int header = C2JRTBase.calloca(32);
        int start = clseek(fd, 0, 1);
        if (start == -1)
        {
            return -1;
        }
        if (cread(fd, header, 32) < 2 || c2jstring.cmemcmp(header, dosMagic, 2) != 0)
        {
            return clseek(fd, start, 0) == -1 ? -1 : 0;
        }
        // Header words: bytes in the last 512-byte page at +2, pages at +4, header paragraphs at +8.
        int lastPage = C2JRTBase.getMEMUSHORT(header + 2);
        int imageEnd = C2JRTBase.getMEMUSHORT(header + 4) * 512 - (lastPage != 0 ? 512 - lastPage : 0);
        if (clseek(fd, start + C2JRTBase.getMEMUSHORT(header + 8) * 16, 0) == -1
            || cread(fd, header, 3) != 3 || c2jstring.cmemcmp(header, emxMagic, 3) != 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 8);
            return -1;
        }
        return clseek(fd, start + imageEnd, 0) == -1 ? -1 : 0;
    }
}
