internal partial class c2jio : c2jconv
{
    // Formatter state block layout (calloca(73)):
    //   +0 stream, +4 left-align, +5 plus sign, +6 space sign, +7 alternate form,
    //   +8 pad character, +9 width, +13 precision, +21 characters written
    public static int c_output(int stream, int format, int args)
    {
        // Opens a runtime frame; every exit below goes through leaveLevel, which closes it again,
        // so any new return path must use leaveLevel as well.
        C2JRTBase.nextlevel();
        int wideChar = C2JRTBase.alloconstack(0);
        int charBuf = C2JRTBase.alloconstack(0);
        int state = C2JRTBase.calloca(73);
        C2JRTBase.setMEMINT(wideChar, 0);
        C2JRTBase.setMEMINT(state + 0, stream);
        // The written-characters counter starts at zero. putFormatChar raises it, %n stores it,
        // and it is the return value.
        C2JRTBase.setMEMINT(state + 21, 0);
        // take the decimal point character from the current locale
        C2JRTBase.setMEMBYTE(czdot_1 + 1, (byte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c2jlocale.c_cur_lconv + 0) + 0));

        while (true)
        {
            // A byte is widened through sbyte and then ushort, so any byte above 127 lands above
            // 127 and ch & 255 recovers it. For example, 0x80 becomes -128 and then 65408, and
            // 65408 & 255 gives 0x80 again.
            int ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(format);
            if (ch == 0)
            {
                break;
            }

            if (ch != '%')
            {
                // The byte is copied as a single character if it is ASCII or if the first byte at
                // c_cur_mbyte is zero. Otherwise it is treated as the start of a multibyte
                // sequence.
                if (ch <= 127 || C2JRTBase.getMEMUBYTE(c2jmbyte.c_cur_mbyte + 0) == 0)
                {
                    if (!putFormatChar(state, ch & 255))
                    {
                        return leaveLevel(-1);
                    }
                    format++;
                }
                else
                {
                    // c_mbtowc is used only to measure the sequence, reading at most 6 bytes. A
                    // result below 1 is raised to 1 so format always advances and the loop cannot
                    // stall.
                    int length = c2jmbyte.c_mbtowc(0, format, 6, wideChar);
                    if (length < 1)
                    {
                        length = 1;
                    }
                    while (length > 0)
                    {
                        // The raw source bytes are copied unchanged; the converted wide character
                        // in wideChar is not output.
                        if (!putFormatChar(state, (sbyte)C2JRTBase.getMEMBYTE(format)))
                        {
                            return leaveLevel(-1);
                        }
                        format++;
                        length--;
                    }
                }
                continue;
            }

            // "%%" emits one '%' and consumes both bytes.
            if ((sbyte)C2JRTBase.getMEMBYTE(format + 1) == '%')
            {
                if (!putFormatChar(state, '%'))
                {
                    return leaveLevel(-1);
                }
                format += 2;
                continue;
            }

            // Per-conversion state is reset before each specifier. The flags are cleared, width
            // becomes 0, precision becomes -1 (not given) and the pad character becomes a space.
            C2JRTBase.setMEMBYTE(state + 7, (byte)0);
            C2JRTBase.setMEMBYTE(state + 6, (byte)0);
            C2JRTBase.setMEMBYTE(state + 5, (byte)0);
            C2JRTBase.setMEMBYTE(state + 4, (byte)0);
            C2JRTBase.setMEMINT(state + 9, 0);
            C2JRTBase.setMEMINT(state + 13, -1);
            int size = 0;
            C2JRTBase.setMEMBYTE(state + 8, (byte)' ');

            // flags
            bool moreFlags = true;
            // format is advanced before each read, so the first pass steps over the '%'. Flags may
            // repeat in any order, and the loop exits with format on the first non-flag character.
            do
            {
                format++;
                int flag = (sbyte)C2JRTBase.getMEMBYTE(format);
                switch (flag)
                {
                    case ' ':
                        C2JRTBase.setMEMBYTE(state + 6, (byte)1);
                        break;
                    case '#':
                        C2JRTBase.setMEMBYTE(state + 7, (byte)1);
                        break;
                    case '+':
                        C2JRTBase.setMEMBYTE(state + 5, (byte)1);
                        break;
                    case '-':
                        C2JRTBase.setMEMBYTE(state + 4, (byte)1);
                        break;
                    case '0':
                        C2JRTBase.setMEMBYTE(state + 8, (byte)'0');
                        break;
                    default:
                        moreFlags = false;
                        break;
                }
            } while (moreFlags);

            // '-' cancels '0' padding whichever of the two flags came first.
            if ((sbyte)C2JRTBase.getMEMBYTE(state + 4) != 0)
            {
                C2JRTBase.setMEMBYTE(state + 8, (byte)' ');
            }

            // width
            if ((sbyte)C2JRTBase.getMEMBYTE(format) == '*')
            {
                // '*' takes the width from the next 4-byte argument. A negative width means
                // left-aligned with its absolute value: -5 gives width 5 with state+4 set.
                format++;
                int widthArg = args;
                args = widthArg + 4;
                C2JRTBase.setMEMINT(state + 9, C2JRTBase.getMEMINT(widthArg));
                if (C2JRTBase.getMEMINT(state + 9) < 0)
                {
                    C2JRTBase.setMEMINT(state + 9, -C2JRTBase.getMEMINT(state + 9));
                    C2JRTBase.setMEMBYTE(state + 4, (byte)1);
                }
            }
            else
            {
                while (isDigitAt(format))
                {
                    // Digits accumulate in decimal. For "12" the steps are 0*10+1=1, then
                    // 1*10+2=12.
                    C2JRTBase.setMEMINT(state + 9, C2JRTBase.getMEMINT(state + 9) * 10 + ((sbyte)C2JRTBase.getMEMBYTE(format) - '0'));
                    format++;
                }
            }

            // precision
            if ((sbyte)C2JRTBase.getMEMBYTE(format) == '.')
            {
                format++;
                if ((sbyte)C2JRTBase.getMEMBYTE(format) == '*')
                {
                    format++;
                    int precisionArg = args;
                    args = precisionArg + 4;
                    C2JRTBase.setMEMINT(state + 13, C2JRTBase.getMEMINT(precisionArg));
                    if (C2JRTBase.getMEMINT(state + 13) < 0)
                    {
                        // A negative '*' precision is treated as if no precision had been given.
                        C2JRTBase.setMEMINT(state + 13, -1);
                    }
                }
                else
                {
                    // A '.' with no digits after it yields precision 0.
                    C2JRTBase.setMEMINT(state + 13, 0);
                    while (isDigitAt(format))
                    {
                        C2JRTBase.setMEMINT(state + 13, C2JRTBase.getMEMINT(state + 13) * 10 + ((sbyte)C2JRTBase.getMEMBYTE(format) - '0'));
                        format++;
                    }
                }
            }

            // size modifier
            int modifier = (sbyte)C2JRTBase.getMEMBYTE(format);
            if (modifier == 'h' || modifier == 'l' || modifier == 'L')
            {
                // size holds the modifier character itself. "ll" is folded into 'L', so 'L'
                // selects the 64-bit helpers in the integer cases below.
                size = modifier;
                format++;
                if (size == 'l' && (sbyte)C2JRTBase.getMEMBYTE(format) == 'l')
                {
                    size = 'L';
                    format++;
                }
            }

            int conversion = (sbyte)C2JRTBase.getMEMBYTE(format);
            int arg;
            switch (conversion)
            {
                // The format ended in the middle of a specifier; the count written so far is
                // returned.
                case 0:
                    return leaveLevel(C2JRTBase.getMEMINT(state + 21));

                // %n stores the current count through the pointer argument, writing only 16 bits
                // when size is 'h'. Nothing is output.
                case 'n':
                {
                    arg = args;
                    args = arg + 4;
                    int target = C2JRTBase.getMEMINT(arg);
                    if (size == 'h')
                    {
                        C2JRTBase.setMEMSHORT(target, (short)C2JRTBase.getMEMINT(state + 21));
                    }
                    else
                    {
                        C2JRTBase.setMEMINT(target, C2JRTBase.getMEMINT(state + 21));
                    }
                    break;
                }

                case 'c':
                    // charBuf is zeroed and receives only the low byte of the int argument.
                    // Precision is forced to 1 in place of any user-given precision.
                    C2JRTBase.setMEMINT(charBuf, 0);
                    arg = args;
                    args = arg + 4;
                    C2JRTBase.setMEMBYTE(charBuf, (byte)C2JRTBase.getMEMINT(arg));
                    C2JRTBase.setMEMINT(state + 13, 1);
                    if (ccvt_str(state, charBuf, 1) != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;

                case 's':
                    arg = args;
                    args = arg + 4;
                    if (ccvt_str(state, C2JRTBase.getMEMINT(arg), -1) != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;

                case 'd':
                case 'i':
                {
                    // Even with 'L', one 4-byte slot is read and then widened. Negative values are
                    // passed as a magnitude with a sign flag: -42 becomes ccvt_dec_64(state, 42,
                    // 1, 1). The negation is done in long, so int.MinValue yields 2147483648
                    // without overflow.
                    arg = args;
                    args = arg + 4;
                    int value = C2JRTBase.getMEMINT(arg);
                    int failed;
                    if (size == 'L')
                    {
                        failed = value < 0 ? ccvt_dec_64(state, -(long)value, 1, 1) : ccvt_dec_64(state, value, 1, 0);
                    }
                    else
                    {
                        if (size == 'h')
                        {
                            // 'h' truncates to 16 bits signed: 70000 becomes 4464.
                            value = (short)value;
                        }
                        failed = value < 0 ? ccvt_dec_32(state, -(long)value, 1, 1) : ccvt_dec_32(state, value, 1, 0);
                    }
                    if (failed != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
                }

                case 'u':
                {
                    arg = args;
                    args = arg + 4;
                    int failed;
                    if (size == 'L')
                    {
                        failed = ccvt_dec_64(state, C2JRTBase.getMEMUINT(arg), 0, 0);
                    }
                    else
                    {
                        // The argument is read unsigned. With 'h' only the low 16 bits remain, so
                        // -1 (0xFFFFFFFF) prints as 65535.
                        long value = C2JRTBase.getMEMUINT(arg);
                        if (size == 'h')
                        {
                            value = (ushort)value;
                        }
                        failed = ccvt_dec_32(state, value, 0, 0);
                    }
                    if (failed != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
                }

                case 'p':
                    // %p sets the alternate-form flag and formats the 4-byte value as 32-bit hex
                    // with 'x'.
                    C2JRTBase.setMEMBYTE(state + 7, (byte)1);
                    arg = args;
                    args = arg + 4;
                    if (ccvt_hex_32(state, C2JRTBase.getMEMUINT(arg), (byte)'x') != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;

                case 'x':
                case 'X':
                {
                    arg = args;
                    args = arg + 4;
                    int failed;
                    if (size == 'L')
                    {
                        // The conversion character itself ('x' or 'X') is passed on to the hex
                        // helper.
                        failed = ccvt_hex_64(state, C2JRTBase.getMEMUINT(arg), (byte)C2JRTBase.getMEMBYTE(format));
                    }
                    else
                    {
                        long value = C2JRTBase.getMEMUINT(arg);
                        if (size == 'h')
                        {
                            value = (ushort)value;
                        }
                        failed = ccvt_hex_32(state, value, (byte)C2JRTBase.getMEMBYTE(format));
                    }
                    if (failed != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
                }

                case 'o':
                {
                    arg = args;
                    args = arg + 4;
                    int failed;
                    if (size == 'L')
                    {
                        failed = ccvt_oct_64(state, C2JRTBase.getMEMUINT(arg));
                    }
                    else
                    {
                        long value = C2JRTBase.getMEMUINT(arg);
                        if (size == 'h')
                        {
                            value = (ushort)value;
                        }
                        failed = ccvt_oct_32(state, value);
                    }
                    if (failed != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
                }

                case 'e':
                case 'E':
                case 'f':
                case 'g':
                case 'G':
                {
                    arg = args;
                    // A double occupies 8 bytes of the argument area, so args moves by 8 even
                    // without a size modifier.
                    args = arg + 8;
                    double value = C2JRTBase.getMEMDOUBLE(arg);
                    // 'L' still reads an 8-byte double; it only lowers the digit count passed to
                    // ccvt_float from 15 to 9.
                    int digits = size == 'L' ? 9 : 15;
                    if (ccvt_float(state, value, digits, (byte)C2JRTBase.getMEMBYTE(format)) != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
                }

                default:
                    // An unrecognised conversion character is written out literally as one
                    // character.
                    if (cout_str(state, format, 1) != 0)
                    {
                        return leaveLevel(-1);
                    }
                    break;
            }
            // This steps past the conversion character, including in the literal-output default
            // case.
            format++;
        }

        return leaveLevel(C2JRTBase.getMEMINT(state + 21));
    }

    // Writes one character to the state's stream and counts it; false when the stream fails.
    private static bool putFormatChar(int state, int ch)
    {
        // The stream is a buffered block. The byte goes into the buffer at the pointer in stream+0
        // when the decremented free counter at stream+12 is non-negative. Otherwise c_flush
        // receives the character so it can drain the buffer.
        int stream = C2JRTBase.getMEMINT(state + 0);
        int result;
        if (C2JRTBase.pincMEMINT(stream + 12, -1) >= 0)
        {
            int position = C2JRTBase.getMEMINT(stream + 0);
            C2JRTBase.setMEMBYTE(position, (byte)ch);
            // When flag bit 32 of stream+20 is set, a newline is handed to c_flush instead of
            // advancing the buffer pointer.
            if ((byte)ch == 10 && (C2JRTBase.getMEMINT(stream + 20) & 32) != 0)
            {
                result = c_flush((sbyte)C2JRTBase.getMEMBYTE(position), stream);
            }
            else
            {
                C2JRTBase.sincMEMINT(stream + 0, 1);
                result = 0;
            }
        }
        else
        {
            result = c_flush(ch, stream);
        }
        if (result == -1)
        {
            return false;
        }
        // The count grows only after a successful write, so %n and the return value reflect
        // characters the stream accepted.
        C2JRTBase.pincMEMINT(state + 21, 1);
        return true;
    }

    private static bool isDigitAt(int address)
    {
        // Only ASCII '0' to '9' count as digits, whatever the locale.
        int ch = (sbyte)C2JRTBase.getMEMBYTE(address);
        return ch >= '0' && ch <= '9';
    }

    private static int leaveLevel(int result)
    {
        // This closes the frame opened by nextlevel and passes the result through unchanged.
        C2JRTBase.prevlevel();
        return result;
    }

    public static int c_endbuf1(int stream)
    {
        C2JRTBase.nextlevel();
        // The flush result is returned, but the buffer is reset even when the flush fails.
        int result = cfflush(stream);
        C2JRTBase.setMEMINT(stream + 24, 1);
        // The read and write pointers both move to the built-in area at stream+36, and stream+24
        // is set to 1.
        C2JRTBase.setMEMINT(stream + 0, C2JRTBase.setMEMINT(stream + 4, stream + 36));
        // -1793 is ~1792, which clears flag bits 256, 512 and 1024 before 512 is set again alone.
        C2JRTBase.setMEMINT(stream + 20, C2JRTBase.getMEMINT(stream + 20) & -1793);
        C2JRTBase.setMEMINT(stream + 20, C2JRTBase.getMEMINT(stream + 20) | 512);
        // Both buffer counters are zeroed, so the next put or get goes through the flush and
        // refill paths.
        C2JRTBase.setMEMINT(stream + 8, C2JRTBase.setMEMINT(stream + 12, 0));
        C2JRTBase.prevlevel();
        return result;
    }

    public static int c_input(int stream, int format, int args)
    {
        C2JRTBase.nextlevel();
        // The scanner state starts zeroed. stream+0 holds the stream, and state+16 holds a heap
        // block that cinp_main may allocate.
        int state = C2JRTBase.calloca(34);
        C2JRTBase.setMEMINT(state + 0, stream);
        C2JRTBase.setMEMINT(state + 16, 0);
        C2JRTBase.setMEMINT(state + 24, 0);
        C2JRTBase.setMEMINT(state + 12, 0);
        C2JRTBase.setMEMINT(state + 8, 0);
        C2JRTBase.setMEMINT(state + 30, 0);
        int result = cinp_main(state, format, args);
        // The block is freed here whatever cinp_main returned. It is zeroed beforehand so that
        // cfree runs only when something was actually allocated.
        if (C2JRTBase.getMEMINT(state + 16) != 0)
        {
            c2jmalloc.cfree(C2JRTBase.getMEMINT(state + 16));
        }
        C2JRTBase.prevlevel();
        return result;
    }

    public static int c_vsopen(int path, int oflag, int shflag, int args)
    {
        C2JRTBase.nextlevel();
        int lastByte = C2JRTBase.alloconstack(0);
        C2JRTBase.setMEMINT(lastByte, 0);
        int reopen = 0;

        if ((oflag & 3) == 4 && (oflag & 768) != 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            return leaveLevel(-1);
        }

        // mode keeps the low 4 bits of oflag. The text/binary bit is added below unless oflag bit
        // 4096 is set.
        int mode = oflag & 15;
        if ((oflag & 4096) == 0)
        {
            if ((oflag & 16384) != 0)
            {
                mode |= 16384;
            }
            else if (C2JRTBase.getMEMINT(c_fmode_bin) == 0)
            {
                if (C2JRTBase.cC2JRTOS() == 1)
                {
                    mode |= 4096;
                }
                else
                {
                    mode |= 16384;
                }
            }
        }

        int openFlags;
        // A text file (mode bit 16384) opened with access 1 and oflag bit 8 is first opened with
        // access 2 and marked reopen. This lets its last byte be read for the Ctrl-Z check before
        // it is reopened with the requested access.
        if ((mode & 16384) != 0 && (oflag & 8) != 0 && (oflag & 3) == 1)
        {
            // shflag contributes only bits 4 to 6 (mask 112).
            openFlags = 2 | shflag & 112;
            reopen = 1;
        }
        else
        {
            openFlags = oflag & 3 | shflag & 112;
        }

        if ((oflag & 256) != 0)
        {
            // oflag bit 256 consumes one extra int argument. Bit 1 of the permission value is set
            // when its bit 128 is clear and is shifted up by 8. For example, a value of 0 adds 256
            // | 65536.
            int permissions = 0;
            int modeArg = args;
            args = modeArg + 4;
            int permissionMode = C2JRTBase.getMEMINT(modeArg);
            if ((permissionMode & 128) == 0)
            {
                permissions |= 1;
            }
            openFlags |= permissions << 8 | 65536;
            if ((oflag & 1024) != 0)
            {
                openFlags |= 131072;
            }
        }
        if ((oflag & 512) != 0)
        {
            openFlags |= 262144;
        }
        if ((oflag & 128) != 0)
        {
            openFlags |= 524288;
        }
        if ((oflag & 8192) != 0)
        {
            openFlags |= 1048576;
        }

        long extra = 0L;
        if ((oflag & 32768) != 0)
        {
            // Bit 32768 reads one more argument as an unsigned value for c__open. args has already
            // moved past the mode argument only when bit 256 was set.
            extra = C2JRTBase.getMEMUINT(args);
            openFlags |= 2097152;
        }

        // errno is saved so that a successful open can restore it at the end. This also covers a
        // failed first attempt that is retried.
        int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
        int fd = c__open(path, openFlags, extra);
        // If the widened open is refused with errno 13, the call retries once with only the
        // requested access and drops the reopen step.
        if (fd < 0 && reopen != 0 && C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 13)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
            reopen = 0;
            openFlags = openFlags & -4 | oflag & 3;
            fd = c__open(path, openFlags, extra);
        }
        if (fd < 0)
        {
            return leaveLevel(-1);
        }
        // A descriptor at or beyond c_nfiles is closed and rejected with errno 24, because c_files
        // and c_lookahead are indexed by fd below.
        if (fd >= C2JRTBase.getMEMINT(c2japp.c_nfiles))
        {
            C2JRTBase.c__close(fd);
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 24);
            return leaveLevel(-1);
        }

        // When c__ioctl1 reports bit 128, mode gains 128, which skips both the Ctrl-Z stripping
        // and the final end-seek.
        if ((C2JRTBase.c__ioctl1(fd, 0) & 128) != 0)
        {
            mode |= 128;
            oflag &= -9;
        }

        // strip a trailing Ctrl-Z from text files
        if ((mode & 128) == 0 && (mode & 16384) != 0)
        {
            // The seek to the end returns the size. When the byte at size-1 is 26, the file is
            // truncated by one: a 10-byte file becomes 9 bytes. The position is then rewound to 0
            // in every case.
            int fileSize = C2JRTBase.c__lseek(fd, 0, 2);
            if (fileSize > 0
                && C2JRTBase.c__lseek(fd, fileSize - 1, 0) != -1
                && C2JRTBase.c__read(fd, lastByte, 1) == 1
                && (sbyte)C2JRTBase.getMEMBYTE(lastByte) == 26)
            {
                c_ftruncate(fd, fileSize - 1);
            }
            C2JRTBase.c__lseek(fd, 0, 0);
        }

        if (reopen != 0)
        {
            C2JRTBase.c__close(fd);
            // The reopen uses only the requested access and clears the 131072 bit, so what oflag
            // bit 1024 added applies to the first open only.
            openFlags = openFlags & -4 | oflag & 3;
            openFlags &= -131073;
            fd = c__open(path, openFlags, extra);
            if (fd < 0)
            {
                return leaveLevel(-1);
            }
        }

        // Each descriptor has a 4-byte entry in c_files holding mode, and c_lookahead starts at
        // -1.
        C2JRTBase.setMEMINT(c2japp.c_files + fd * 4, mode);
        C2JRTBase.setMEMINT(c2japp.c_lookahead + fd * 4, -1);
        // When mode bit 8 is set and mode bit 128 is not, the new descriptor is positioned at the
        // end of the file.
        if ((mode & 128) == 0 && (mode & 8) != 0)
        {
            C2JRTBase.c__lseek(fd, 0, 2);
        }
        // Restoring errno hides any failures from intermediate steps, such as the Ctrl-Z check,
        // once the open has succeeded.
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
        return leaveLevel(fd);
    }
}
