/*
 * Provides C stdio and file routines over the runtime's simulated memory, where each pointer is an
 * int address accessed through C2JRTBase getMEM and setMEM calls, and errno is held at
 * C2JRTBase.cerrno. Each method wraps its body in nextlevel and prevlevel, so every return path
 * calls prevlevel, and space from calloca or alloconstack is taken inside that bracket. Stream
 * routines share 48-byte records in c_streamv: a buffer pointer at offset 0, a counter decremented
 * per byte read at 8, one decremented per byte written at 12, and flags at 20. When a counter runs
 * out they fall back to c_fill or c_flush. c_tempnam and c_mkstemp retry candidate names until one
 * is free.
 */
using IKVM.Attributes;
using Runtime;

internal partial class c2jio : c2jconv
{
    /// <summary>
    /// Builds a unique path from a directory and a prefix and returns it in new heap memory, or 0
    /// with errno set. retaddr is a 260-byte frame buffer used first by c_isdir and later by
    /// c_fullpath. The caller's errno is saved in eno and restored on success.
    /// </summary>
    public static int c_tempnam(int ptr_volat_dir, int ptr_volat_pref) { C2JRTBase.nextlevel(); int retaddr = C2JRTBase.calloca(260); int ret = 0;
      int term;
      int slash;
      int eno;
      int trydir;
        eno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);

        // A prefix longer than five characters is refused before any allocation, because the
        // prefix overwrites the leading digits of the eight-digit counter below.
        if (c2jstring.cstrlen( (int)ptr_volat_pref) > 5) {
            /* invalid parameter */
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            ret = 0;
            C2JRTBase.prevlevel();
            return ret; 
        }

        /* try the directory from the environment */
        trydir = 0;

        // The environment value is tried first. c_isdir writes its result into retaddr, which is
        // why trydir then points at retaddr rather than at the returned value.
        ret = c2japp.cgetenv( (int)str_tempnam2);

        if (trydir == 0 && ret != 0 && c_isdir( (int)retaddr,ret) != 0) {
            trydir = retaddr;
        }

        /* try the dir argument if the environment doesn't set up a dir */
        if (trydir == 0 && ptr_volat_dir != 0 && c_isdir( (int)retaddr,ptr_volat_dir) != 0) {
            trydir = retaddr;
        }

        /* envs are invalid */
        if ((((trydir) != 0?false:true))) {
            // When neither directory is usable, the fixed fallback str_tempnam3 is used.
            trydir = str_tempnam3;
        }

        // Reserves room for the directory, one separator, and 15 bytes for the generated name,
        // suffix and terminator. trydir is copied here, before retaddr is overwritten by
        // c_fullpath.
        ret = c2jmalloc.cmalloc(c2jstring.cstrlen( (int)trydir)+1+15);
        if ((((ret) != 0?false:true))) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
            ret = 0;
            C2JRTBase.prevlevel();
            return ret; 
        }

        c2jstring.cstrcpy( (int)ret,trydir);

        // slash points at the terminating NUL, so the generated name is written directly after the
        // directory text.
        slash = c2jstring.cstrchr( (int)ret, 0); 

        // A '/' is appended only to a non-empty directory whose last character is not '\\', '/' or
        // ':'. With an empty directory the name starts at offset 0.
        if ((sbyte)C2JRTBase.getMEMBYTE(ret +  0) != 0
            && (sbyte)C2JRTBase.getMEMBYTE(slash +  -1) != 92
            && (sbyte)C2JRTBase.getMEMBYTE(slash +  -1) != 47
            && (sbyte)C2JRTBase.getMEMBYTE(slash +  -1) != 58) {
            C2JRTBase.setMEMBYTE(slash++, (byte)47); 
        }

        // term records where the shared counter c_tmpidx started, so the loop can detect that it
        // has gone through every value.
        term = C2JRTBase.getMEMINT(c_tmpidx);
        do {
            // The counter stays within 10000000 to 99999999 and wraps from the top back to the
            // bottom, so every candidate has eight digits.
            if (C2JRTBase.getMEMINT(c_tmpidx) == 99999999) {
                C2JRTBase.setMEMINT(c_tmpidx, 10000000);
            } else {
                C2JRTBase.pincMEMINT(c_tmpidx,1);
            }
            // Coming back to the starting value means every candidate exists. The buffer is freed
            // and errno is set to the invalid-parameter code.
            if (C2JRTBase.getMEMINT(c_tmpidx) == term) {
                c2jmalloc.cfree(ret);
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
                ret = 0;
                C2JRTBase.prevlevel();
                return ret; 
            }

            c2jtime.c_itoa( C2JRTBase.getMEMINT(c_tmpidx),slash,10);
            c2jstring.cstrcat( (int)slash,str_tempnam4);
            // The prefix is copied without its terminator over the leading digits. For example,
            // prefix "ab" with counter 12345678 gives "ab345678" followed by str_tempnam4.
            c2jstring.cmemmove( (int)slash,ptr_volat_pref,c2jstring.cstrlen( (int)ptr_volat_pref));

            /* check existed file */
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
        } while (caccess( (int)ret, 0 ) == 0);

        // errno was cleared before each caccess, so after the loop it must be 2 from the final
        // failed check. Any other value is treated as failure and left in errno.
        if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) != 2) {
            c2jmalloc.cfree(ret);
            ret = 0;
            C2JRTBase.prevlevel();
            return ret; 
        }

        // Once a free name is found, the caller's errno is restored.
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, eno);

        // Expands the name into retaddr, limited to 260 bytes. The result is then duplicated so
        // the returned memory matches the full path.
        if (c_fullpath( (int)retaddr,ret, 260) != 0) {
            /* repairs error no */
            c2jmalloc.cfree(ret);
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 2);
            ret = 0;
            C2JRTBase.prevlevel();
            return ret; 
        }

        c2jmalloc.cfree(ret);
        ret = c2jmalloc.c_strdup( (int)retaddr);
        if ((((ret) != 0?false:true))) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12); 
        }

        C2JRTBase.prevlevel();
        return ret; 
    }
  
    /// <summary>
    /// Reads the current attribute word with c__chmod(name, 0, 0), changes only bit 1, and writes
    /// it back with c__chmod(name, 1, ...). Mode bit 128 clears bit 1; its absence sets it. For
    /// example, attributes 0x20 stay 0x20 with mode 128 and become 0x21 with mode 0.
    /// </summary>
    public static int cchmod(int clm_volat_filename, int clm_volat_mode) { C2JRTBase.nextlevel(); int ret = 0;
      int fixmode;
        fixmode= C2JRTBase.c__chmod( (int)clm_volat_filename,0, 0);

        if ((((fixmode) < 0?true:false))) {
            ret = -1;
            C2JRTBase.prevlevel();
            return ret; 
        }

        if ((clm_volat_mode & 128) != 0) {
            fixmode &= ~1 ;
        } else {
            fixmode |= 1 ;
        }

        ret = C2JRTBase.c__chmod( (int)clm_volat_filename,1, fixmode);

        // Any non-negative result from the write-back is reported as 0.
        if (ret >= 0) {
            ret = 0;
        }

        C2JRTBase.prevlevel();
        return ret; 
    }

    /// <summary>
    /// Sets a descriptor's file length and writes the zero fill for any growth itself. The
    /// descriptor must be below c_nfiles and its table entry must not have bit 128 set; otherwise
    /// errno 9 is set and -1 returned.
    /// </summary>
    public static int c_chsize(int chs_volat_fd, int chs_volat_size) { C2JRTBase.nextlevel(); int ret = 0;
      int buf;
      int save;
      int len;
      int written;
        buf = C2JRTBase.calloca(4096);

        if (chs_volat_fd < 0 || chs_volat_fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles)
            || (C2JRTBase.getMEMINT(c2japp.c_files + chs_volat_fd * 4) & 128) != 0) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            ret = -1;
            C2JRTBase.prevlevel();
            return ret; 
        }

        // Seeking to the end (origin 2) returns the current length, kept in save to decide whether
        // the file grows.
        save = C2JRTBase.c__lseek(chs_volat_fd,0, 2);

        if ((((save) == -1?true:false))) {
            ret = -1;
            C2JRTBase.prevlevel();
            return ret; 
        }

        if ((((c__chsize(chs_volat_fd,chs_volat_size)) != 0?true:false))) {
            ret = -1;
            C2JRTBase.prevlevel();
            return ret; 
        }

        // Only growth needs filling. Zeros are written from the old end in chunks of at most 4096
        // bytes; for example, going from length 1000 to 10000 takes writes of 4096, 4096 and 808.
        if ((((save) < chs_volat_size?true:false))) {
            c2jstring.cmemset( (int)buf,0, 4096);

            if (C2JRTBase.c__lseek(chs_volat_fd,save,0) == -1) {
                ret = -1;
                C2JRTBase.prevlevel();
                return ret;
            }

            while (save < chs_volat_size) {
                len = chs_volat_size - save;
                if ((((len) > 4096?true:false))) {
                    len = 4096;
                }

                written = C2JRTBase.c__write(chs_volat_fd,buf, len);
                if ((((written) == -1?true:false))) {
                    ret = -1;
                    C2JRTBase.prevlevel();
                    return ret; 
                }

                // A write that makes no progress would repeat forever, so it ends the call with
                // errno 28.
                if ((((written) == 0?true:false))) {
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 28); 
                    ret = -1;
                    C2JRTBase.prevlevel();
                    return ret; 
                }

                save = save + written ;
            }
        }

        // The original file position is not restored: it is left at the old end, or at the new
        // size after growth.
        ret = 0; 
        C2JRTBase.prevlevel();
        return ret; 
    }

    /// <summary>
    /// Opens with the fixed flag value 769. The mode goes through the runtime's variable-argument
    /// area, filled by startargs and read back by endargs.
    /// </summary>
    public static int c_creat(int cet_volat_filename, int cet_volat_mode) { C2JRTBase.nextlevel(); int retv;
        C2JRTBase.startargs(cet_volat_mode);
        retv = copen(cet_volat_filename,769,C2JRTBase.endargs());
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Clears only bits 8 and 16 of the stream flags at offset 20.
    /// </summary>
    public static void cclearerr(int stream) { C2JRTBase.nextlevel();
      int fp = stream;
        C2JRTBase.setMEMINT(fp +  20, C2JRTBase.getMEMINT(fp +  20) & ~24 );
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Closes streams from index 3 upward, leaving the first three records alone. A record is
    /// treated as open when flag bit 128 is set.
    /// </summary>
    public static int c_fcloseall() { C2JRTBase.nextlevel();
      int retv;
      int errors;
      int i;
        errors = 0;

        retv = 1;

        for (i=3; i<C2JRTBase.getMEMINT(c2japp.c_nfiles); ++i) {
            if ((C2JRTBase.getMEMINT(c_streamv+i *48+20) & 128) != 0) {
                if (cfclose(c_streamv + i *48) == 0) {
                    errors++;
                } else {
                    retv = 0;
                }
            }
        }
        // Returns the number of successful closes, or -1 if any cfclose returned nonzero; for
        // example, three successes and one failure give -1.
        retv = retv != 0 ? errors : -1 ;

        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Decrements the read counter first; a negative result means the buffer is empty and c_fill
    /// supplies the byte or -1. Otherwise the byte at the offset-0 pointer is returned and the
    /// pointer advanced. The char cast keeps the result in 0 to 255.
    /// </summary>
    public static int cfgetc(int fp) { C2JRTBase.nextlevel(); int retv;
        retv = C2JRTBase.pincMEMINT(fp +  8, -1) < 0 ? c_fill(fp) : (char)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(fp +  0,1));
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Follows the cfgetc path on stream record 0, but the byte goes through sbyte before char.
    /// Bytes above 127 therefore return 65408 to 65535 rather than -1, so they are not mistaken for
    /// end of input.
    /// </summary>
    public static int c_fgetchar() { C2JRTBase.nextlevel(); int retv;
        retv = C2JRTBase.pincMEMINT(c_streamv +  0 +  8, -1) < 0 ? c_fill(c_streamv +  0) : (char)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(c_streamv +  0 +  0,1));
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Stores cftell's result in the int at pos, then compares the stored value with -1 to detect
    /// failure.
    /// </summary>
    public static int cfgetpos(int stream, int pos) { C2JRTBase.nextlevel();
        if ((C2JRTBase.setMEMINT(pos,cftell( (int)stream))== -1)) {
            C2JRTBase.prevlevel();
            return -1; 
        }
        C2JRTBase.prevlevel();
        return 0; 
    }

    /// <summary>
    /// Copies at most size - 1 bytes, keeps the LF that ends a line, and then NUL-terminates. A
    /// size of 0 or less returns 0 and writes nothing; a size of 1 stores an empty string and
    /// returns str.
    /// </summary>
    public static int cfgets(int str, int size, int fp) { C2JRTBase.nextlevel(); int retv;
      int p;
      int c;
        if ((size <= 0 )) {
            retv = 0;
            C2JRTBase.prevlevel();
            return retv; 
        }

        p = str;

        /* Currently LF is the only reccogised new-line sequence. */
        for (; size > 1; --size) {
            c = C2JRTBase.pincMEMINT(fp +  8, -1) < 0 ? c_fill(fp) : (char)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(fp +  0,1)); 

            // End of input after at least one byte ends the line normally. Before any byte, it
            // leaves an empty string and returns 0.
            if (c == -1) {

                if (p != str) {
                    break;
                }

                C2JRTBase.setMEMBYTE(p, (byte)0); 
                retv = 0;
                C2JRTBase.prevlevel();
                return retv; 
            }

            C2JRTBase.setMEMBYTE(p++, (byte)(sbyte)c); 
            if (c == 10) {
                break;
            }
        }

        C2JRTBase.setMEMBYTE(p, (byte)0); 
        retv = str;
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Only checks that the descriptor is below c_nfiles; for a valid one it returns 0 with no
    /// further action.
    /// </summary>
    public static int cflock(int clk_volat_fd, int flg) { C2JRTBase.nextlevel();
        if (clk_volat_fd < 0 || clk_volat_fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles)) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1; 
        }

        C2JRTBase.prevlevel();
        return 0; 
    }

    /// <summary>
    /// c_newstream returns 0 when no record is free, and that 0 is returned without calling
    /// c_fopen.
    /// </summary>
    public static int cfopen(int file, int mode) { C2JRTBase.nextlevel(); int retv;
        retv = c_newstream(); 
        if ((((retv) != 0?true:false))) {
            retv = c_fopen(retv,file,mode,64);
        }
        C2JRTBase.prevlevel();
        return retv; 
    }

    public static int cfprintf(int fp, int format, int volat_va_list) { C2JRTBase.nextlevel(); int retv;
      int argptr;
      int ci;
        argptr = volat_va_list;

        // A stream with none of the bits in mask 1792 set first lets c_fbuf assign a buffer.
        if ((C2JRTBase.getMEMINT(fp+20) & 1792) == 0) {
            c_fbuf(fp);
        }

        // A stream that is still unbuffered, or is in mode 512, is lent a 5120-byte buffer from
        // this call's frame. That buffer is valid only until prevlevel.
        if ((C2JRTBase.getMEMINT(fp+20) & 1792) == 0 || (C2JRTBase.getMEMINT(fp+20) & 1792) == 512) {
            ci = C2JRTBase.calloca(5120);
            c_tmpbuf1(fp,ci);
        }

        retv = c_output(fp,format,argptr);

        // In mode 1024, c_endbuf1 runs before the frame is released; a nonzero result turns the
        // count into -1.
        if ((C2JRTBase.getMEMINT(fp+20) & 1792) == 1024 && c_endbuf1(fp) != 0) {
            retv = -1;
        }

        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Decrements the write counter first. If it goes negative, or an LF is written while flag bit
    /// 32 is set, c_flush takes the byte. Otherwise the byte is stored, the pointer advanced, and
    /// the byte returned as 0 to 255.
    /// </summary>
    public static int cfputc(int cc, int fp) { C2JRTBase.nextlevel(); int retv;
        retv = (C2JRTBase.pincMEMINT(fp +  12, -1) < 0 || (cc == 10 && (C2JRTBase.getMEMINT(fp +  20) & 32) != 0)) ? c_flush(cc,fp) : (char)C2JRTBase.setMEMBYTE(C2JRTBase.sincMEMINT(fp +  0,1),(byte)(sbyte) cc); 
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Writes to stream record 1 (offset 48), storing the byte before the LF test when there is
    /// room. If that byte is LF with bit 32 set, c_flush receives the stored byte and the pointer
    /// is not advanced. With no room, c_flush gets ch directly.
    /// </summary>
    public static int c_fputchar(int ch) { C2JRTBase.nextlevel(); int retv;
        retv = C2JRTBase.pincMEMINT(c_streamv +  48 +  12, -1) >= 0
            ? (((sbyte)C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(c_streamv +  48 +  0),(byte)(sbyte) ch) == 10 && (C2JRTBase.getMEMINT(c_streamv +  48 +  20) & 32) != 0)
                ? c_flush((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c_streamv +  48 +  0)),c_streamv +  48)
                : (char)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(c_streamv +  48 +  0,1)))
            : c_flush(ch,c_streamv +  48);
        C2JRTBase.prevlevel();
        return retv; 
    }

    public static int cfputs(int ptr_volat_str, int ptr_volat_stream) { C2JRTBase.nextlevel();
      int len;
        len = c2jstring.cstrlen( (int)ptr_volat_str);

        // An empty string succeeds without calling cfwrite. Otherwise the whole string is written
        // as one item, so a short write counts as failure.
        if (len == 0 || cfwrite(ptr_volat_str,len,1,ptr_volat_stream) == 1) {
            C2JRTBase.prevlevel();
            return 0; 
        }

        C2JRTBase.prevlevel();
        return -1; 
    }

    public static int cfreopen(int file, int mode, int stream) { C2JRTBase.nextlevel(); int retv;

        // A record still marked open by bit 128 is closed first; c_fopen then reopens the same
        // record in place.
        if ((C2JRTBase.getMEMINT(stream+20) & 128) != 0) {
            cfclose(stream);
        }

        retv = c_fopen(stream,file,mode,64);
        C2JRTBase.prevlevel();
        return retv; 
    }

    public static int cfscanf(int fp, int format, int volat_va_list) { C2JRTBase.nextlevel();
      int argptr;
      int retv;
      int rc;
        argptr = volat_va_list;


        // Passes the stream straight to c_input, with none of the buffer setup that cfprintf does.
        retv = c_input(fp,format,argptr);        
        rc = retv;
        C2JRTBase.prevlevel();
        return rc; 
    }

    public static int cfsetpos(int stream, int pos) { C2JRTBase.nextlevel(); int retv;
        // Uses the int stored by cfgetpos as an absolute offset from origin 0.
        retv= cfseek(stream,C2JRTBase.getMEMINT( (int)pos),0);
        C2JRTBase.prevlevel();
        return retv; 
    }

    public static int cfstat(int clfl_volat_fd, int nfs_volat_statbuf) { C2JRTBase.nextlevel(); int rv;

        rv  = C2JRTBase.c__fstat(clfl_volat_fd,nfs_volat_statbuf);
        if (rv == 0) {
            // c_tzset runs only while c_tzset_flag is 0. Then the time fields at offsets 32, 36
            // and 40 are each passed through c_loc2gmt.
            if (C2JRTBase.getMEMINT(c2japp.c_tzset_flag) == 0) {
                c2jtime.c_tzset();
            }

            c2jtime.c_loc2gmt( nfs_volat_statbuf +  32,-1);
            c2jtime.c_loc2gmt( nfs_volat_statbuf +  36,-1);
            c2jtime.c_loc2gmt( nfs_volat_statbuf +  40,-1);
        }

        C2JRTBase.prevlevel();
        return rv; 
    }

    public static int c_fsync(int cfs_volat_fd) { C2JRTBase.nextlevel(); int rv;
        rv = C2JRTBase.c__fsync(cfs_volat_fd);
        C2JRTBase.prevlevel();
        return rv; 
    }

    /// <summary>
    /// Reads from stream record 0 until LF or end of input. Unlike cfgets, the LF is consumed but
    /// not stored.
    /// </summary>
    public static int cgets(int str) { C2JRTBase.nextlevel(); int retv;
      int p;
      int c;
        p = str;

        /* Currently LF is the only reccogised new-line sequence. */
        do {
            c = C2JRTBase.pincMEMINT(c_streamv +  0 +  8, -1) < 0 ? c_fill(c_streamv +  0) : (char)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(c_streamv +  0 +  0,1)); 
            
            if (c == -1) {

                if (p != str) {
                    break;
                }
                C2JRTBase.setMEMBYTE(p, (byte)0); 
                retv = 0;
                C2JRTBase.prevlevel();
                return retv; 
            }

            if (c == 10) {
                break;
            }

            C2JRTBase.setMEMBYTE(p++, (byte)(sbyte)c);
        } while (!((false)));

        C2JRTBase.setMEMBYTE(p, (byte)0); 
        retv = str;
        C2JRTBase.prevlevel();
        return retv; 
    }

    /// <summary>
    /// Reads one 4-byte word into a zeroed slot on the frame; a short read returns -1.
    /// </summary>
    public static int c_getw(int fp) { C2JRTBase.nextlevel(); int word;
        word = C2JRTBase.alloconstack(0);
        C2JRTBase.setMEMINT(word, 0);
        word = cfread(word,4,1,fp) != 1 ? -1 : C2JRTBase.getMEMINT(word);
        C2JRTBase.prevlevel();
        return word; 
    }

    /*
     * _mkstemp
     *
     * algorithm:
     *
     *   replace the trailing 'X' sequence of the template with digits of the pid,
     *   set the first character of that sequence to 'a' and create the file exclusively;
     *   while the file already exists increment that character, up to 'z',
     *   then return the open file handle or -1.
     *
     *  contract:
     *   template must end with at least two 'X' characters
     */

    public static int c_mkstemp(int template_) { C2JRTBase.nextlevel(); int retv;
      int pid;
      int tstr;
      int xseqlen;
      int flgs;
        pid = C2JRTBase.c_getpid();
        tstr = c2jstring.cstrchr( (int)template_,0);
        xseqlen = 0;

        // Walks back from the terminator over the trailing 'X' run, replacing each X with the next
        // pid digit, lowest first. For example, "tmpXXXX" with pid 1234 becomes "tmp1234", and any
        // X left after pid runs out becomes '0'.
        while (tstr != template_ && (sbyte)C2JRTBase.getMEMBYTE(tstr+  -1) == 88) {
            --tstr;
            xseqlen++;
            C2JRTBase.setMEMBYTE(tstr, (byte)(sbyte)(pid % 10 + 48));
            pid = pid / 10;
        }

        // The digits are already written when a run shorter than two is rejected, so the template
        // is changed even on failure.
        if ((((     ((xseqlen)<2?true:false) )     ))) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22 /* invalid file template */);
            retv = -1;
            C2JRTBase.prevlevel();
            return retv; 
        }

        // The first position of the run becomes 'a', giving "tmpa234" in the example, and advances
        // one letter per collision.
        C2JRTBase.setMEMBYTE(tstr, (byte)97); 
        while ((true)) {


            C2JRTBase.startargs(384);
            flgs = copen(template_,1282,C2JRTBase.endargs());

            // Stops on success, on any error other than 17, or after 'z' has been tried, so at
            // most 26 names are attempted. The last copen result is returned.
            if (flgs >= 0 || C2JRTBase.getMEMINT(C2JRTBase.cerrno) != 17 || (sbyte)C2JRTBase.getMEMBYTE(tstr) == 122) {
                /* its error or no one file can be created */
                retv = flgs;
                C2JRTBase.prevlevel();
                return retv; 
            }

            C2JRTBase.pincMEMBYTE(tstr,1);

        }
    }
}
