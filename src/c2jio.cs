/*
 * Implements part of a C-style I/O runtime over integer addresses into memory that is read and
 * written through C2JRTBase. Stream records and the per-handle flag table c2japp.c_files are
 * reached by adding fixed offsets to an int. c_c2jstartup runs the file and stream initialisers
 * once, and c_c2jexit calls c_exit_streams. c_flushstream drains a stream's output buffer through
 * cwrite, calling c_fbuf first when the stream has no buffering mode yet. cread pulls bytes
 * through cread_lookahead and, for text-mode handles, drops a final Ctrl-Z and folds CR-LF pairs
 * using the per-handle lookahead slot. c__chsize resizes a file by copying through a temporary
 * file or by appending zero bytes. Every method pairs C2JRTBase.nextlevel with a prevlevel call on
 * each exit path.
 */
using System;

internal partial class c2jio : c2jconv
{
    private static string class_name;
    private static int _SO_CREAT;
    private static int _SO_EXCL;
    private static int _SO_TRUNC;
    private static int _SO_NOINHERIT;
    private static int _SO_SYNC;
    private static int _SO_SIZE;
    /// <summary>
    /// From here on most fields come in pairs: a java.lang.Class array named pc plus a suffix, then
    /// an int named fn plus the same suffix. The suffixes match runtime routines such as c_crlf,
    /// which cread calls.
    /// </summary>
    internal static java.lang.Class[] pc_crlf;
    public static int fn_crlf;
    internal static java.lang.Class[] pc_fbuf;
    public static int fn_fbuf;
    internal static java.lang.Class[] pc_fill;
    public static int fn_fill;
    internal static java.lang.Class[] pc_flush;
    public static int fn_flush;
    internal static java.lang.Class[] pc_flushstream;
    public static int fn_flushstream;
    internal static java.lang.Class[] pc_fopen;
    public static int fn_fopen;
    internal static java.lang.Class[] pc_fseek_hdr;
    public static int fn_fseek_hdr;
    internal static int str_fseekhd2;
    internal static int str_fseekhd3;
    internal static java.lang.Class[] pc_fsetmode;
    public static int fn_fsetmode;
    internal static java.lang.Class[] pc_fsopen;
    public static int fn_fsopen;
    internal static java.lang.Class[] pcget0;
    public static int fnget0;
    internal static java.lang.Class[] pcget;
    public static int fnget;
    internal static java.lang.Class[] pcpush_back;
    public static int fnpush_back;
    internal static java.lang.Class[] pccollect;
    public static int fncollect;
    internal static java.lang.Class[] pcskip;
    public static int fnskip;
    internal static java.lang.Class[] pcinp_char;
    public static int fninp_char;
    internal static java.lang.Class[] pcinp_str;
    public static int fninp_str;
    internal static java.lang.Class[] pcinp_set;
    public static int fninp_set;
    internal static java.lang.Class[] pcinp_int_base;
    public static int fninp_int_base;
    internal static java.lang.Class[] pcinp_int;
    public static int fninp_int;
    internal static java.lang.Class[] pcinp_float;
    public static int fninp_float;
    internal static java.lang.Class[] pcinp_main;
    public static int fninp_main;
    internal static java.lang.Class[] pc_input;
    public static int fn_input;
    internal static java.lang.Class[] pc_isterm;
    public static int fn_isterm;
    internal static java.lang.Class[] pc_newstream;
    public static int fn_newstream;
    internal static java.lang.Class[] pcout_str;
    public static int fnout_str;
    internal static java.lang.Class[] pcout_pad;
    public static int fnout_pad;
    internal static java.lang.Class[] pccvt_str;
    public static int fncvt_str;
    internal static java.lang.Class[] pccvt_number;
    public static int fncvt_number;
    internal static java.lang.Class[] pccvt_integer;
    public static int fncvt_integer;
    internal static java.lang.Class[] pccvt_hex;
    public static int fncvt_hex;
    internal static java.lang.Class[] pccvt_hex_32;
    public static int fncvt_hex_32;
    internal static java.lang.Class[] pccvt_hex_64;
    public static int fncvt_hex_64;
    internal static java.lang.Class[] pccvt_oct;
    public static int fncvt_oct;
    internal static java.lang.Class[] pccvt_oct_32;
    public static int fncvt_oct_32;
    internal static java.lang.Class[] pccvt_oct_64;
    public static int fncvt_oct_64;
    internal static java.lang.Class[] pccvt_dec_32;
    public static int fncvt_dec_32;
    internal static java.lang.Class[] pccvt_dec_64;
    public static int fncvt_dec_64;
    internal static java.lang.Class[] pccvt_fixed_digits;
    public static int fncvt_fixed_digits;
    internal static java.lang.Class[] pccvt_exp_digits;
    public static int fncvt_exp_digits;
    internal static java.lang.Class[] pccvt_fixed;
    public static int fncvt_fixed;
    internal static java.lang.Class[] pccvt_exp;
    public static int fncvt_exp;
    internal static java.lang.Class[] pccvt_auto;
    public static int fncvt_auto;
    internal static java.lang.Class[] pccvt_float;
    public static int fncvt_float;
    internal static java.lang.Class[] pc_output;
    public static int fn_output;
    public static int czdot_1;
    internal static int str_output2;
    internal static int str_output3;
    internal static int str_output4;
    internal static int str_output5;
    public static int cxps_buf_2;
    internal static java.lang.Class[] pc_rmtmp;
    public static int fn_rmtmp;
    internal static java.lang.Class[] pc_seek_hdr;
    public static int fn_seek_hdr;
    internal static int str_seekhdr2;
    internal static int str_seekhdr3;
    internal static java.lang.Class[] pc_isdir;
    public static int fn_isdir;
    internal static java.lang.Class[] pc_tempnam;
    public static int fn_tempnam;
    internal static int str_tempnam2;
    internal static int str_tempnam3;
    internal static int str_tempnam4;
    public static int c_tmpidx;
    internal static java.lang.Class[] pc_tmpbuf1;
    public static int fn_tmpbuf1;
    internal static java.lang.Class[] pc_endbuf1;
    public static int fn_endbuf1;
    internal static java.lang.Class[] pc_tmpidxnam;
    public static int fn_tmpidxnam;
    internal static int str_tmpidxn2;
    internal static int str_tmpidxn3;
    internal static java.lang.Class[] pc_vsopen;
    public static int fn_vsopen;
    public static int c_fmode_bin;
    internal static java.lang.Class[] pc__chsize;
    public static int fn__chsize;
    /// <summary>
    /// Address of the scratch buffer that c__chsize moves data through in chunks of up to 1024
    /// bytes, both when copying and, zero-filled, when extending. It must therefore hold at least
    /// 1024 bytes.
    /// </summary>
    public static int cbuf_1;
    internal static java.lang.Class[] pcaccess;
    public static int fnaccess;
    internal static java.lang.Class[] pcchmod;
    public static int fnchmod;
    internal static java.lang.Class[] pc_chsize;
    public static int fn_chsize;
    internal static java.lang.Class[] pcclose;
    public static int fnclose;
    internal static java.lang.Class[] pc_creat;
    public static int fn_creat;
    internal static java.lang.Class[] pcclearerr;
    public static int fnclearerr;
    internal static java.lang.Class[] pc_eof;
    public static int fn_eof;
    internal static java.lang.Class[] pcfclose;
    public static int fnfclose;
    internal static int strfclose2;
    internal static java.lang.Class[] pc_fcloseall;
    public static int fn_fcloseall;
    internal static java.lang.Class[] pc_fdopen;
    public static int fn_fdopen;
    internal static java.lang.Class[] pcfgetc;
    public static int fnfgetc;
    internal static java.lang.Class[] pc_fgetchar;
    public static int fn_fgetchar;
    internal static java.lang.Class[] pcfgetpos;
    public static int fnfgetpos;
    internal static java.lang.Class[] pcfgets;
    public static int fnfgets;
    internal static java.lang.Class[] pc_filelength;
    public static int fn_filelength;
    internal static java.lang.Class[] pcflock;
    public static int fnflock;
    internal static java.lang.Class[] pcfopen;
    public static int fnfopen;
    internal static java.lang.Class[] pcfprintf;
    public static int fnfprintf;
    internal static java.lang.Class[] pcfputc;
    public static int fnfputc;
    internal static java.lang.Class[] pc_fputchar;
    public static int fn_fputchar;
    internal static java.lang.Class[] pcfputs;
    public static int fnfputs;
    internal static java.lang.Class[] pcfread;
    public static int fnfread;
    internal static java.lang.Class[] pcfreopen;
    public static int fnfreopen;
    internal static java.lang.Class[] pcfscanf;
    public static int fnfscanf;
    internal static java.lang.Class[] pcfseek;
    public static int fnfseek;
    internal static java.lang.Class[] pcfsetpos;
    public static int fnfsetpos;
    internal static java.lang.Class[] pcfstat;
    public static int fnfstat;
    internal static java.lang.Class[] pc_fsync;
    public static int fn_fsync;
    internal static java.lang.Class[] pcftell;
    public static int fnftell;
    internal static java.lang.Class[] pc_ftruncate;
    public static int fn_ftruncate;
    internal static java.lang.Class[] pcfwrite;
    public static int fnfwrite;
    internal static java.lang.Class[] pcgets;
    public static int fngets;
    internal static java.lang.Class[] pc_getw;
    public static int fn_getw;
    internal static java.lang.Class[] pc_ioctl;
    public static int fn_ioctl;
    internal static java.lang.Class[] pcisatty;
    public static int fnisatty;
    internal static java.lang.Class[] pclseek;
    public static int fnlseek;
    internal static java.lang.Class[] pc_mkstemp;
    public static int fn_mkstemp;
    internal static java.lang.Class[] pcmktemp;
    public static int fnmktemp;
    internal static java.lang.Class[] pcopen;
    public static int fnopen;
    internal static java.lang.Class[] pcprintf;
    public static int fnprintf;
    internal static java.lang.Class[] pcputs;
    public static int fnputs;
    internal static java.lang.Class[] pc_putw;
    public static int fn_putw;
    internal static java.lang.Class[] pcread_lookahead;
    public static int fnread_lookahead;
    internal static java.lang.Class[] pcread;
    public static int fnread;
    internal static java.lang.Class[] pc_readv;
    public static int fn_readv;
    internal static java.lang.Class[] pcremove;
    public static int fnremove;
    internal static java.lang.Class[] pcrename;
    public static int fnrename;
    internal static java.lang.Class[] pcrewind;
    public static int fnrewind;
    internal static java.lang.Class[] pcscanf;
    public static int fnscanf;
    internal static java.lang.Class[] pcsetbuf;
    public static int fnsetbuf;
    internal static java.lang.Class[] pc_setbuffer;
    public static int fn_setbuffer;
    internal static java.lang.Class[] pc_setmode;
    public static int fn_setmode;
    internal static java.lang.Class[] pcsetvbuf;
    public static int fnsetvbuf;
    internal static java.lang.Class[] pc_snprintf;
    public static int fn_snprintf;
    internal static java.lang.Class[] pc_sopen;
    public static int fn_sopen;
    internal static java.lang.Class[] pcsprintf;
    public static int fnsprintf;
    internal static java.lang.Class[] pcsscanf;
    public static int fnsscanf;
    internal static java.lang.Class[] pcstat;
    public static int fnstat;
    internal static int strstat2;
    internal static int strstat3;
    internal static int strstat4;
    internal static int strstat5;
    internal static java.lang.Class[] pc_tell;
    public static int fn_tell;
    internal static java.lang.Class[] pctmpfile;
    public static int fntmpfile;
    internal static int strtmpfile2;
    internal static java.lang.Class[] pctmpnam;
    public static int fntmpnam;
    public static int ctnbuf_1;
    internal static java.lang.Class[] pc_truncate;
    public static int fn_truncate;
    internal static java.lang.Class[] pc_umask;
    public static int fn_umask;
    internal static java.lang.Class[] pcungetc;
    public static int fnungetc;
    internal static java.lang.Class[] pcunlink;
    public static int fnunlink;
    internal static java.lang.Class[] pcutime;
    public static int fnutime;
    internal static java.lang.Class[] pc_utimes;
    public static int fn_utimes;
    internal static java.lang.Class[] pcvfprintf;
    public static int fnvfprintf;
    internal static java.lang.Class[] pcvfscanf;
    public static int fnvfscanf;
    internal static java.lang.Class[] pcvprintf;
    public static int fnvprintf;
    internal static java.lang.Class[] pcvscanf;
    public static int fnvscanf;
    internal static java.lang.Class[] pc_vsnprintf;
    public static int fn_vsnprintf;
    internal static java.lang.Class[] pcvsprintf;
    public static int fnvsprintf;
    internal static java.lang.Class[] pcvsscanf;
    public static int fnvsscanf;
    internal static java.lang.Class[] pcwrite_text_blocking;
    public static int fnwrite_text_blocking;
    internal static java.lang.Class[] pcwrite_text_nonblocking;
    public static int fnwrite_text_nonblocking;
    internal static java.lang.Class[] pcwrite;
    public static int fnwrite;
    internal static java.lang.Class[] pc_writev;
    public static int fn_writev;
    internal static java.lang.Class[] pc_flushall;
    public static int fn_flushall;
    internal static java.lang.Class[] pcfflush;
    public static int fnfflush;
    internal static java.lang.Class[] pc_c2jexit;
    public static int fn_c2jexit;
    internal static java.lang.Class[] pc_c2jstartup;
    public static int fn_c2jstartup;
    internal static java.lang.Class[] pcinit_files;
    public static int fninit_files;
    internal static java.lang.Class[] pcinit_streams;
    public static int fninit_streams;
    internal static java.lang.Class[] pc_exit_streams;
    public static int fn_exit_streams;
    public static int c_streamv;
    public static int cibuf_3;
    /// <summary>
    /// Nonzero once c_c2jstartup has begun. It is set before the initialisers run, so a re-entrant
    /// startup call made during initialisation returns without initialising again.
    /// </summary>
    public static int cstartup_flag_4;
    internal static java.lang.Class[] pc_fngetdrive;
    public static int fn_fngetdrive;
    internal static java.lang.Class[] pc_getext;
    public static int fn_getext;
    internal static java.lang.Class[] pc_fullpath;
    public static int fn_fullpath;
    internal static java.lang.Class[] pcsocket;
    public static int fnsocket;
    internal static java.lang.Class[] pcdup;
    public static int fndup;
    internal static java.lang.Class[] pc_select;
    public static int fn_select;

/// <summary>
/// Runs one-time runtime setup: the file table first, then the streams.
/// </summary>
public static void
c_c2jstartup()
{
    C2JRTBase.nextlevel();
    // Any call after the first only balances the nextlevel call and returns.
    if (c2jio.cstartup_flag_4 !=0) {
        C2JRTBase.prevlevel();
    } else {
    (c2jio.cstartup_flag_4) = 1 ;
    c2jio.cinit_files();
    c2jio.cinit_streams();
    // errno is cleared so that values left behind by the initialisers are not seen by code that
    // runs after startup.
    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
    C2JRTBase.prevlevel(); }
}

public static void
c_c2jexit()
{
    C2JRTBase.nextlevel();
    c2jio.c_exit_streams();
    C2JRTBase.prevlevel();
}

/// <summary>
/// Makes the file behind handle exactly size bytes long. It returns 0 on success, or when the
/// length already matches, and -1 on any failed seek, read, write or replace.
/// </summary>
public static int
c__chsize(int handle, int size)
{
    C2JRTBase.nextlevel();
    // A seek of 0 from the end (whence 2) returns the current length, so fd holds the file size,
    // not a descriptor.
    int fd = c2jio.clseek(handle, 0, 2);
    System.Int32 RETVAL_17 = default(int);
    if (fd <0) {
        RETVAL_17 = -1;
        C2JRTBase.prevlevel(); return RETVAL_17;
    }
    // Shrinking: the first size bytes are copied into a temporary file, which is then put in place
    // of the original.
    if (fd >size) {
    int tfp = ctmpfile();
    // h is the number of whole 1024-byte blocks to copy. For example, size 2500 gives h = 2.
    int h = size /1024;
    
    if (tfp==0) {
        RETVAL_17 = -1;
        C2JRTBase.prevlevel(); return RETVAL_17;
    }
    // Rewinds to offset 0 (whence 0) so that the copy starts at the first byte.
    c2jio.clseek(handle, 0, 0);
    int j ;
    int r ;
    for (j = 0; j <h; j++) {
        r = c2jio.cread(handle, c2jio.cbuf_1, (int) 1024 );
        if (r !=1024) {
            RETVAL_17 = -1;
            C2JRTBase.prevlevel(); return RETVAL_17;
        }
        r = cfwrite(c2jio.cbuf_1, (int) 1 , (int) 1024 , tfp);
        if (r !=1024) {
            RETVAL_17 = -1;
            C2JRTBase.prevlevel(); return RETVAL_17;
        }
    }
    
    // The divisor is the constant 1024, so the modulo branch is always taken. size 2500 leaves 452
    // bytes after the two full blocks.
    int _0temp1_2 = 1024 ;
    int _0temp2_2 = size;
    int _0temp3_0;
    if (_0temp1_2 ==-1) {
        _0temp3_0 = 0;
    } else {
        _0temp3_0 = _0temp2_2 %_0temp1_2;
    }
    h = _0temp3_0;
    if (h >0) {
        r = c2jio.cread(handle, c2jio.cbuf_1, h);
        if (r !=h) {
            RETVAL_17 = -1;
            C2JRTBase.prevlevel(); return RETVAL_17;
        }
        r = cfwrite(c2jio.cbuf_1, (int) 1 , h, tfp);
        if (r !=h) {
            RETVAL_17 = -1;
            C2JRTBase.prevlevel(); return RETVAL_17;
        }
    }
    // Flushing pushes the last buffered bytes of the temporary stream to its handle before that
    // handle is used to replace the file.
    cfflush(tfp);
    // Offset 16 of a stream record holds its handle. That handle is what c__replace receives, and
    // a nonzero result counts as failure.
    if (C2JRTBase.c__replace(handle, C2JRTBase.getMEMINT(tfp +16))!=0) {
        RETVAL_17 = -1;
        C2JRTBase.prevlevel(); return RETVAL_17;
    }
    cfclose(tfp);
    } else if (fd <size) {
        int i = ( size -fd) /1024;
        // Positions at the old end (whence 0, offset fd) so the padding lands after the existing
        // data.
        c2jio.clseek(handle, (int) fd , 0);
        // Clearing the shared buffer makes every appended byte zero.
        c2jstring.cmemset(c2jio.cbuf_1, 0, (int) 1024 );
        int j ;
        int r ;
        for (j = 0; j <i; j++) {
            r = c2jio.cwrite(handle, c2jio.cbuf_1, (int) 1024 );
            if (r !=1024) {
                RETVAL_17 = -1;
                C2JRTBase.prevlevel(); return RETVAL_17;
            }
        }
        
        
        int _0temp4_2 = size- fd;
        int _0temp5_2 = 1024 ;
        int _0temp6_0;
        if (_0temp5_2 ==-1) {
            _0temp6_0 = 0;
        }
        else {
            _0temp6_0 = _0temp4_2 %_0temp5_2;
        }
        i = _0temp6_0;
        if (i >0) {
            r = c2jio.cwrite(handle, c2jio.cbuf_1, i);
            if (r !=i) {
                RETVAL_17 = -1;
                C2JRTBase.prevlevel(); return RETVAL_17;
            }
        }
        
    }
    // A file whose length already equals size falls through unchanged.
    RETVAL_17 =0;
    C2JRTBase.prevlevel(); return RETVAL_17;
}

/// <summary>
/// Writes out a stream's pending output and then queues or writes chr; -1 means no character. It
/// returns 0 on success, or -1 after setting flag 16 on the stream when the number written differs
/// from the number expected.
/// </summary>
public static int
c_flushstream(int stream, int chr)
{
    C2JRTBase.nextlevel();
    int ch = C2JRTBase.alloconstack((int) 0 );
    C2JRTBase.setMEMINT(ch, 0);
    int h = C2JRTBase.getMEMINT(stream +16);
    System.Int32 RETVAL_16 = default(int);
    // chr -2 is rejected: errno is set to 13 and nothing is written.
    if (chr ==-2) {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
        RETVAL_16 =-1;
        C2JRTBase.prevlevel(); return RETVAL_16;
    }
    // The stream is switched to output: bit 2 is set, bit 8 is cleared, and the count at +8 and
    // the remaining room at +12 are zeroed.
    C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)|2);
    C2JRTBase.setMEMINT(stream +8, 0);
    C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)& (~8));
    C2JRTBase.setMEMINT(stream +12, 0);
    
    // No buffering mode bits (mask 1792) set yet means no buffer exists, so c_fbuf sets one up
    // first.
    if ((C2JRTBase.getMEMINT(stream +20)& 1792 )==0) {
        c2jio.c_fbuf(stream);
    }
    
    int r ;
    int w ;
    int _0temp13_0 = C2JRTBase.getMEMINT(stream +20);
    // Modes 256, 768 and 1024 hold output in the buffer. Mode 512, which c_fbuf sets for its
    // one-byte fallback, takes the direct-write path below.
    if ((_0temp13_0 &1792 )== 256 || (_0temp13_0 &1792 )== 768 || (_0temp13_0 &1792 )== 1024 ) {
        // r is the number of pending bytes between the write pointer (+0) and the buffer base
        // (+4). For example, base 1000 and pointer 1010 give r = 10.
        r = ( C2JRTBase.getMEMINT(stream +0)- C2JRTBase.getMEMINT(stream +4))/1;
        if (r >0) {
            // When the buffer still has room, a chr other than -1 is appended so it goes out in the
            // same write. chr is then set to -1 so it is not stored again below.
            if (chr >= 0 && r <C2JRTBase.getMEMINT(stream +24)) {
                _ =C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(stream +0), (byte) chr); r++;
                chr = -1;
            }
            w = c2jio.cwrite(h, C2JRTBase.getMEMINT(stream +4), r);
        }
        else {
            // With nothing pending, a handle whose table entry has bit 8 set is still moved to its
            // end.
            w = 0;
            if (h>= 0 && h <C2JRTBase.getMEMINT(c2japp.c_nfiles)&& (C2JRTBase.getMEMINT(c2japp.c_files +h*4)& 8) != 0) {
                c2jio.clseek(h, 0, 2);
            }
        }
        // The buffer is emptied: the pointer goes back to the base and the room at +12 goes back
        // to the full size at +24.
        C2JRTBase.setMEMINT(stream +0, C2JRTBase.getMEMINT(stream +4));
        C2JRTBase.setMEMINT(stream +12, C2JRTBase.getMEMINT(stream +24));
        // On streams with bit 32 set, a newline is written straight out rather than left in the
        // buffer. A failed write bumps r so the r != w check below reports it.
        if (chr ==10 && (C2JRTBase.getMEMINT(stream +20)&32) != 0) {
            _ =C2JRTBase.setMEMBYTE(ch, (byte) chr);
            if (c2jio.cwrite(h, ch, 1 )!=1) {
                r ++;
            }
        }
        else if (chr >=0) {
            // Otherwise chr becomes the first byte of the fresh buffer, and the room count drops
            // by one.
            _ =C2JRTBase.setMEMBYTE(C2JRTBase.sincMEMINT(stream +0,1), (byte) chr);
            C2JRTBase.pincMEMINT(stream + 12, -1);
        }
    } else {
        // Direct path: exactly one byte is written through the stack cell ch, so any result other
        // than 1 counts as failure.
        r = 1;
        _ =C2JRTBase.setMEMBYTE(ch, (byte) chr);
        w = c2jio.cwrite(h, ch, 1 );
        C2JRTBase.setMEMINT(stream +12, 0);
    }
    if (r !=w) {
        C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)|16);
        RETVAL_16 =-1;
        C2JRTBase.prevlevel(); return RETVAL_16;
    }
    RETVAL_16 =0;
    C2JRTBase.prevlevel(); return RETVAL_16;
}

/// <summary>
/// Gives the stream a buffer and a buffering mode, and resets its pointer and counters.
/// </summary>
public static void
c_fbuf(int stream)
{
    C2JRTBase.nextlevel();
    // When bit 64 is set, no allocation is attempted and the fallback below is used.
    if ((C2JRTBase.getMEMINT(stream +20)&64) != 0) {
        C2JRTBase.setMEMINT(stream +4, 0);
    } else {
        C2JRTBase.setMEMINT(stream +4, c2jmalloc.cmalloc((int) 1024 *5 ));
    }
    
    // Fallback, used with bit 64 set or when malloc returns 0: a one-byte buffer at +36 inside the
    // stream record. The mode becomes 512 and bit 64 is set (576), while bits 1792 and 32 are
    // cleared (1824). Later calls then skip malloc.
    if (C2JRTBase.getMEMINT(stream +4)==0) {
        C2JRTBase.setMEMINT(stream +24, 1);
        C2JRTBase.setMEMINT(stream +4, stream +36);
        C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)&(~1824));
        C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)|576);
    } else {
        // A 5120-byte heap buffer gives mode 768, one of the buffered modes in c_flushstream.
        C2JRTBase.setMEMINT(stream +24, 1024 *5);
        C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)&(~1792));
        C2JRTBase.setMEMINT(stream +20, C2JRTBase.getMEMINT(stream +20)|768);
    }
    // The write pointer starts at the base, both counters start at zero, and the byte after the
    // fallback buffer is cleared.
    C2JRTBase.setMEMINT(stream +0, C2JRTBase.getMEMINT(stream +4));
    C2JRTBase.setMEMINT(stream +8, 0);
    C2JRTBase.setMEMINT(stream +12, 0);
    C2JRTBase.setMEMUBYTE(stream +37, 0);
    C2JRTBase.prevlevel();
}

/// <summary>
/// Reads up to size bytes from handle into buf. It returns the byte count after any text-mode
/// translation, 0 at a recorded end, or -1 on a bad handle, a read failure or a deferred CR.
/// </summary>
public static int
cread(int handle, int buf, int size)
{
    C2JRTBase.nextlevel();
    int count = C2JRTBase.alloconstack((int) 0 );
    int next = C2JRTBase.alloconstack((int) 0 );
    C2JRTBase.setMEMINT(count, 0);
    C2JRTBase.setMEMINT(next, 0);
    System.Int32 RETVAL_0 = default(int);
    
    // Handles outside 0 to c_nfiles-1 set errno to 9.
    if (handle<0 || handle>=C2JRTBase.getMEMINT(c2japp.c_nfiles)) {
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
        RETVAL_0 =-1;
        C2JRTBase.prevlevel(); return RETVAL_0;
    }
    int flags = c2japp.c_files + handle *4;
    // Bit 31 of the handle's entry is cleared here and set again only when this call's CR-LF
    // translation changes the data.
    C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) & int.MaxValue);
    // Bit 32 marks a Ctrl-Z end seen on an earlier read, so later reads of nonzero size return 0
    // without touching the handle.
    if (size >0 && (C2JRTBase.getMEMINT(c2japp.c_files +handle*4) & 32)!=0) {
        RETVAL_0 = 0;
        C2JRTBase.prevlevel(); return RETVAL_0;
    }
    
    int bufn = c2jio.cread_lookahead(handle, buf, size);
    
    if (bufn ==-1) {
        RETVAL_0 =-1;
        C2JRTBase.prevlevel(); return RETVAL_0;
    }
    // Translation applies only to handles with bit 16384 set and bit 64 clear, and only when at
    // least one byte arrived.
    if ((C2JRTBase.getMEMINT(c2japp.c_files +handle*4)& 16384)!=0 && (C2JRTBase.getMEMINT(c2japp.c_files +handle*4)& 64)==0 && bufn >0) {
        // A final byte 26 (Ctrl-Z) is dropped only when none of the bits in 805306496 are set and
        // c_eof reports the end, so a Ctrl-Z in the middle of the data stays.
        if ((C2JRTBase.getMEMINT(c2japp.c_files +handle*4)& 805306496)==0 &&
            (sbyte) C2JRTBase.getMEMBYTE(buf + (bufn-1)) == 26 && c2jio.c_eof(handle) != 0) {
            bufn--;
            C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | 32);
            if (bufn==0) {
                RETVAL_0 =0;
                C2JRTBase.prevlevel(); return RETVAL_0;
            }
        }
        
        // A lone CR cannot be judged alone, so one more byte is read into next.
        if (bufn==1 && (sbyte) C2JRTBase.getMEMBYTE(buf +0)==13) {
            int save_errno=C2JRTBase.getMEMINT(C2JRTBase.cerrno);
            int r_1 = c2jio.cread_lookahead(handle, next, 1);
            // When the extra read fails with errno 11, the CR goes into the lookahead slot and the
            // call returns -1.
            if (r_1 ==-1 && C2JRTBase.getMEMINT(C2JRTBase.cerrno)==11) {
                C2JRTBase.setMEMINT(c2japp.c_lookahead +handle*4, (int) (sbyte) C2JRTBase.getMEMBYTE(buf +0));
                RETVAL_0 =-1;
                C2JRTBase.prevlevel(); return RETVAL_0;
            }
            
            // errno is restored, so the extra read leaves errno as it was before it.
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, save_errno);
            // A CR followed by LF is returned as a single LF, and the handle is marked as
            // translated.
            if (r_1 ==1 && (sbyte) C2JRTBase.getMEMBYTE(next)==10) {
                _ =C2JRTBase.setMEMBYTE(buf +0, (byte) 10 );
                C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | int.MinValue);
            } else {
                C2JRTBase.setMEMINT(c2japp.c_lookahead +handle*4, (int) (sbyte) C2JRTBase.getMEMBYTE(next));
            }
        } else {
            // General case: c_crlf rewrites buf and leaves the resulting length in count.
            if (c2jio.c_crlf(buf, bufn, count) != 0) {
                /* DOS - save the CR for next call */
                C2JRTBase.setMEMINT(c2japp.c_lookahead +handle*4, 13);
                bufn--;
            }
            // When the translated length differs from the raw length, bit 31 records that the data
            // was changed.
            if (C2JRTBase.getMEMINT(count)!=bufn) {
                C2JRTBase.setMEMINT(flags, C2JRTBase.getMEMINT(flags) | int.MinValue);
            }
            bufn=C2JRTBase.getMEMINT(count);
        }
    }
    RETVAL_0 =bufn;
    C2JRTBase.prevlevel(); return RETVAL_0;
}
}
