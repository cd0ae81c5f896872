internal partial class c2jio : c2jconv {
    /// <summary>
    /// Builds the exponent suffix in a 10-byte scratch buffer as letter, sign, then two to four
    /// digits and a NUL, so exponent -5 with 'e' gives "e-05" and 123 gives "e+123". It then
    /// reshapes the digit buffer into first digit, point, fraction, and hands both to ccvt_number.
    /// It returns -1 if that fails, else 0.
    /// </summary>
    public static int ccvt_exp_digits(int spec, int digits, int exponent, int negative, byte expChar, int stripZeros) {
        int expLetter = (sbyte) expChar;
        // Every calloca scratch allocation lives between nextlevel and prevlevel, so each return
        // path calls prevlevel first.
        C2JRTBase.nextlevel();
        int expBuf = C2JRTBase.calloca(10);
        C2JRTBase.setMEMBYTE(expBuf + 0, (byte) expLetter);
        // The sign byte defaults to '+' and is replaced by '-' for a negative exponent, which is
        // then made positive for the digit steps.
        C2JRTBase.setMEMBYTE(expBuf + 1, (byte) 43);
        if (exponent < 0) {
            C2JRTBase.setMEMBYTE(expBuf + 1, (byte) 45);
            exponent = -exponent;
        }
        int pos = 2;
        if (exponent >= 1000) {
            C2JRTBase.setMEMBYTE(expBuf + pos++, (byte) ((exponent / 1000) % 10 + 48));
        }
        if (exponent >= 100) {
            C2JRTBase.setMEMBYTE(expBuf + pos++, (byte) ((exponent / 100) % 10 + 48));
        }
        C2JRTBase.setMEMBYTE(expBuf + pos++, (byte) ((exponent / 10) % 10 + 48));
        C2JRTBase.setMEMBYTE(expBuf + pos++, (byte) (exponent % 10 + 48));
        C2JRTBase.setMEMBYTE(expBuf + pos, (byte) 0);
        int trailingZeros;
        // With a zero count at spec + 13 and the flag byte at spec + 7 clear, only the first digit
        // is kept and no point is written.
        if (C2JRTBase.getMEMINT(spec + 13) == 0 && ((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) == 0) {
            C2JRTBase.setMEMBYTE(digits + 1, (byte) 0);
            trailingZeros = 0;
        } else {
            // Shifts nine bytes right by one to open digits + 1 for the point character taken from
            // czdot_1 + 1.
            c2jstring.cmemmove(digits + 2, digits + 1, 9);
            C2JRTBase.setMEMBYTE(digits + 1, (byte) (sbyte) C2JRTBase.getMEMBYTE(czdot_1 + 1));
            // Only nine fraction digits fit in the buffer, so a larger count becomes padding
            // zeros: a count of 12 gives 1 + 12 - 9 = 4.
            if (C2JRTBase.getMEMINT(spec + 13) >= 9) {
                trailingZeros = 1 + C2JRTBase.getMEMINT(spec + 13) - 9;
            } else {
                trailingZeros = 0;
                // Otherwise the fraction is cut to the requested count: a count of 3 puts the NUL
                // at digits + 5, after first digit, point and three digits.
                C2JRTBase.setMEMBYTE(digits + 2 + C2JRTBase.getMEMINT(spec + 13), (byte) 0);
            }
            if (stripZeros != 0) {
                // Zero stripping starts at offset 2, after the point. If no fraction digit
                // survives, the point is dropped too, and no padding zeros are added.
                c2jconv.c_cvt_remove_zeros(digits, 2);
                if (((sbyte) C2JRTBase.getMEMBYTE(digits + 2)) == 0) {
                    C2JRTBase.setMEMBYTE(digits + 1, (byte) 0);
                }
                trailingZeros = 0;
            }
        }
        if (ccvt_number(spec, 0, digits, expBuf, 0, trailingZeros, 1, negative) != 0) {
            C2JRTBase.prevlevel();
            return -1;
        }
        C2JRTBase.prevlevel();
        return 0;
    }
    /// <summary>
    /// Writes at most length bytes of text, padded with spaces to the width at spec + 9. The
    /// padding goes before the text when the byte at spec + 4 is zero and after it otherwise. With
    /// width 8 and three bytes, five spaces are written. Returns -1 on any output failure.
    /// </summary>
    public static int ccvt_str(int spec, int text, int length) {
        C2JRTBase.nextlevel();
        if (text == 0) {
            // A null text selects one of two built-in strings, chosen by whether spec + 13 is
            // negative or at least 6.
            if (C2JRTBase.getMEMINT(spec + 13) < 0 || C2JRTBase.getMEMINT(spec + 13) >= 6) {
                text = str_output2;
            } else {
                text = str_output3;
            }
        }
        if (length == -1) {
            length = c2jstring.cstrlen(text);
        }
        // A non-negative value at spec + 13 caps the printed length; ccvt_float stores -1 there so
        // special-value text is never cut.
        if (C2JRTBase.getMEMINT(spec + 13) >= 0 && C2JRTBase.getMEMINT(spec + 13) < length) {
            length = C2JRTBase.getMEMINT(spec + 13);
        }
        if (length < C2JRTBase.getMEMINT(spec + 9) && ((sbyte) C2JRTBase.getMEMBYTE(spec + 4)) == 0
            && cout_pad(spec, 32, C2JRTBase.getMEMINT(spec + 9) - length) != 0) {
            C2JRTBase.prevlevel();
            return -1;
        }
        if (cout_str(spec, text, length) != 0) {
            C2JRTBase.prevlevel();
            return -1;
        }
        if (length < C2JRTBase.getMEMINT(spec + 9)
            && ((sbyte) C2JRTBase.getMEMBYTE(spec + 4)) != 0) {
            int padResult = cout_pad(spec, 32, C2JRTBase.getMEMINT(spec + 9) - length);
            C2JRTBase.prevlevel();
            return padResult;
        }
        C2JRTBase.prevlevel();
        return 0;
    }
    /// <summary>
    /// Zero skips digit conversion: it prints the shared point string or str_output5, with spec +
    /// 13 zeros appended.
    /// </summary>
    public static int ccvt_fixed(int spec, double value, int negative) {
        C2JRTBase.nextlevel();
        // The decimal exponent lives in a stack cell because c_cvt_round takes its address and the
        // value is reread after rounding, so any change it makes reaches ccvt_fixed_digits.
        int decimalExponent = C2JRTBase.alloconstack(0);
        if (value == 0.0) {
            if (ccvt_number(spec, 0,
                (((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) != 0 || C2JRTBase.getMEMINT(spec + 13) > 0) ? czdot_1 : str_output5, 0, 0,
                C2JRTBase.getMEMINT(spec + 13), 1, negative) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
        } else {
            int digits = C2JRTBase.calloca(11);
            C2JRTBase.setMEMINT(decimalExponent, 0);
            C2JRTBase.setMEMINT(decimalExponent, c2jconv.c_cvt_float_decimal(value, digits));
            // Rounds to the integer digits plus the fraction count: 123.456 has exponent 2, so a
            // count of 2 keeps 2 + 1 + 2 = 5 digits.
            c2jconv.c_cvt_round(digits, decimalExponent,
                C2JRTBase.getMEMINT(decimalExponent) + 1 + C2JRTBase.getMEMINT(spec + 13), C2JRTBase.getMEMINT(spec + 17));
            if (ccvt_fixed_digits(spec, digits, C2JRTBase.getMEMINT(decimalExponent), negative, 0) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
        }
        C2JRTBase.prevlevel();
        return 0;
    }
    public static int ccvt_auto(int spec, double value, int negative, byte expChar) {
        int expLetter = (sbyte) expChar;
        C2JRTBase.nextlevel();
        int decimalExponent = C2JRTBase.alloconstack(0);
        // A count of zero is treated as one significant digit, as in the g format.
        if (C2JRTBase.getMEMINT(spec + 13) == 0) {
            C2JRTBase.setMEMINT(spec + 13, 1);
        }
        if (value == 0.0) {
            if (ccvt_number(spec, 0,
                ((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) != 0 ? czdot_1 : str_output5, 0, 0,
                ((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) != 0 ? C2JRTBase.getMEMINT(spec + 13) - 1 : 0, 1, 0) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
        } else {
            int digits = C2JRTBase.calloca(11);
            C2JRTBase.setMEMINT(decimalExponent, 0);
            C2JRTBase.setMEMINT(decimalExponent, c2jconv.c_cvt_float_decimal(value, digits));
            c2jconv.c_cvt_round(digits, decimalExponent, C2JRTBase.getMEMINT(spec + 13),
                C2JRTBase.getMEMINT(spec + 17));
            // Rounding keeps spec + 13 significant digits; the exponent then picks the layout.
            // With a count of 6, 1234567 has exponent 6 ≥ 6 and goes exponential with 5 fraction
            // digits. 0.0001234 has exponent -4 and goes fixed with 6 - (-4 + 1) = 9 fraction
            // digits.
            if (C2JRTBase.getMEMINT(decimalExponent) < -4
                || C2JRTBase.getMEMINT(decimalExponent) >= C2JRTBase.getMEMINT(spec + 13)) {
                // These steps overwrite spec + 13 in the caller's spec block, so the count no
                // longer holds its original value afterwards.
                C2JRTBase.pincMEMINT(spec + 13, -1);
                if (ccvt_exp_digits(spec, digits, C2JRTBase.getMEMINT(decimalExponent),
                    negative, (byte) expLetter, (((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) == 0) ? 1 : 0) != 0) {
                    C2JRTBase.prevlevel();
                    return -1;
                }
            } else {
                C2JRTBase.setMEMINT(spec + 13, C2JRTBase.getMEMINT(spec + 13) - (C2JRTBase.getMEMINT(decimalExponent) + 1));
                if (C2JRTBase.getMEMINT(spec + 13) < 0) {
                    C2JRTBase.setMEMINT(spec + 13, 0);
                }
                if (ccvt_fixed_digits(spec, digits, C2JRTBase.getMEMINT(decimalExponent), negative,
                    (((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) == 0) ? 1 : 0) != 0) {
                    C2JRTBase.prevlevel();
                    return -1;
                }
            }
        }
        C2JRTBase.prevlevel();
        return 0;
    }
    public static int ccvt_exp(int spec, double value, int negative, byte expChar) {
        int expLetter = (sbyte) expChar;
        C2JRTBase.nextlevel();
        int decimalExponent = C2JRTBase.alloconstack(0);
        if (value == 0.0) {
            // For zero, the exponent letter is written to the first byte of cxps_buf_2, and that
            // buffer is passed as the suffix.
            C2JRTBase.setMEMBYTE(cxps_buf_2 + 0, (byte) expLetter);
            if (ccvt_number(spec, 0,
                (((sbyte) C2JRTBase.getMEMBYTE(spec + 7)) != 0 || C2JRTBase.getMEMINT(spec + 13) > 0) ? czdot_1 : str_output5,
                cxps_buf_2, 0, C2JRTBase.getMEMINT(spec + 13), 1, 0) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
        } else {
            int digits = C2JRTBase.calloca(11);
            C2JRTBase.setMEMINT(decimalExponent, 0);
            C2JRTBase.setMEMINT(decimalExponent, c2jconv.c_cvt_float_decimal(value, digits));
            // Keeps one digit before the point plus spec + 13 after it; zeros are never stripped
            // in this format.
            c2jconv.c_cvt_round(digits, decimalExponent, C2JRTBase.getMEMINT(spec + 13) + 1,
                C2JRTBase.getMEMINT(spec + 17));
            if (ccvt_exp_digits(spec, digits, C2JRTBase.getMEMINT(decimalExponent), negative,
                (byte) expLetter, 0) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
        }
        C2JRTBase.prevlevel();
        return 0;
    }
    public static int ccvt_dec_64(int spec, long value, int sign, int negative) {
        C2JRTBase.nextlevel();
        // 21 bytes hold the 20 decimal digits of the largest unsigned 64-bit value plus a NUL; the
        // 32-bit form uses 11 for 10 digits.
        int text = C2JRTBase.calloca(21);
        c2jconv.c_ulltoa(value, text, 10);
        int result = ccvt_integer(spec, 0, text, value == 0L ? 1 : 0, sign,
            negative);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_dec_32(int spec, long value, int sign, int negative) {
        C2JRTBase.nextlevel();
        int text = C2JRTBase.calloca(11);
        c2jconv.c_ultoa(value, text, 10);
        int result = ccvt_integer(spec, 0, text, value == 0L ? 1 : 0, sign,
            negative);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_hex_32(int spec, long value, byte format) {
        int formatChar = (sbyte) format;
        C2JRTBase.nextlevel();
        int text = C2JRTBase.calloca(9);
        // The cast keeps only the low 32 bits; 9 bytes hold eight hex digits plus a NUL, and the
        // 64-bit form uses 17.
        c2jconv.c_ltoa((int) value, text, 16);
        int result = ccvt_hex(spec, text, (byte) formatChar, value == 0L ? 1 : 0);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_hex_64(int spec, long value, byte format) {
        int formatChar = (sbyte) format;
        C2JRTBase.nextlevel();
        int text = C2JRTBase.calloca(17);
        c2jconv.c_ulltoa(value, text, 16);
        int result = ccvt_hex(spec, text, (byte) formatChar, value == 0L ? 1 : 0);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_oct_64(int spec, long value) {
        C2JRTBase.nextlevel();
        // 22 octal digits cover 64 bits, plus a NUL; the 32-bit form needs 11 digits and uses 12
        // bytes.
        int text = C2JRTBase.calloca(23);
        c2jconv.c_ulltoa(value, text, 8);
        int result = ccvt_oct(spec, text, value == 0L ? 1 : 0);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_oct_32(int spec, long value) {
        C2JRTBase.nextlevel();
        int text = C2JRTBase.calloca(12);
        c2jconv.c_ltoa((int) value, text, 8);
        int result = ccvt_oct(spec, text, value == 0L ? 1 : 0);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int ccvt_float(int spec, double value, int rounding, byte format) {
        int formatChar = (sbyte) format;
        C2JRTBase.nextlevel();
        // A nonzero result from the classification names special-value text, which is printed with
        // no length cap in place of digits.
        int nanText = c2jconv.c_cvt_nan(C2JRTBase.c_fxam(value));
        if (nanText != 0) {
            C2JRTBase.setMEMINT(spec + 13, -1);
            if (ccvt_str(spec, nanText, -1) != 0) {
                C2JRTBase.prevlevel();
                return -1;
            }
            C2JRTBase.prevlevel();
            return 0;
        }
        C2JRTBase.setMEMINT(spec + 17, rounding);
        // A negative count defaults to 6 before the value is split into sign flag and magnitude.
        // -0.0 is not less than 0.0, so its sign flag stays clear.
        if (C2JRTBase.getMEMINT(spec + 13) < 0) {
            C2JRTBase.setMEMINT(spec + 13, 6);
        }
        int negative = value < 0.0 ? 1 : 0;
        if (negative != 0) {
            value = -value;
        }
        int result;
        switch (formatChar) {
        case 'f':
            result = ccvt_fixed(spec, value, negative);
            break;
        case 'g':
            result = ccvt_auto(spec, value, negative, (byte) 101);
            break;
        case 'G':
            result = ccvt_auto(spec, value, negative, (byte) 69);
            break;
        case 'e':
            result = ccvt_exp(spec, value, negative, (byte) 101);
            break;
        case 'E':
            result = ccvt_exp(spec, value, negative, (byte) 69);
            break;
        // Any format letter other than f, g, G, e or E aborts.
        default:
            C2JRTBase.cabort();
            result = 0;
            break;
        }
        C2JRTBase.prevlevel();
        return result;
    }
    public static int cfclose(int stream) {
        C2JRTBase.nextlevel();
        int tempName = C2JRTBase.calloca(15);
        int result = -1;
        // Work is done only when bit 128 is set and bit 4096 is clear in the flag word. Otherwise
        // result stays -1, which includes a second call after the word has been zeroed below.
        if (((C2JRTBase.getMEMINT(stream + 20) & 128) != 0) && ((C2JRTBase.getMEMINT(stream + 20) & 4096) == 0)) {
            result = cfflush(stream);
            if (cclose(C2JRTBase.getMEMINT(stream + 16)) < 0) {
                result = -1;
            }
            // After a clean flush and close with bit 2048 set, a file name is built from the
            // number at stream + 28 in decimal plus strfclose2, and that file is removed.
            if (result == 0 && (C2JRTBase.getMEMINT(stream + 20) & 2048) != 0) {
                c2jtime.c_itoa(C2JRTBase.getMEMINT(stream + 28), tempName, 10);
                c2jstring.cstrcat(tempName, strfclose2);
                if (cremove(tempName) != 0) {
                    result = -1;
                }
            }
            // The buffer at stream + 4 is freed only when bits 512 and 256 are both set and 1024
            // is clear.
            if ((C2JRTBase.getMEMINT(stream + 20) & (1024 | 512 | 256)) == (512 | 256)) {
                c2jmalloc.cfree(C2JRTBase.getMEMINT(stream + 4));
            }
        }
        C2JRTBase.setMEMINT(stream + 20, 0);
        C2JRTBase.prevlevel();
        return result;
    }
    public static int c_tell(int handle) {
        C2JRTBase.nextlevel();
        // A handle outside 0 to c_nfiles - 1 sets errno to 9 and returns -1 without seeking.
        if (handle < 0 || handle >= C2JRTBase.getMEMINT(c2japp.c_nfiles)) {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 9);
            C2JRTBase.prevlevel();
            return -1;
        }
        // A seek of offset 0 with whence 1 reports the current offset without moving it.
        int position = C2JRTBase.c__lseek(handle, 0, 1);
        if (position == -1) {
            C2JRTBase.prevlevel();
            return position;
        }
        // When the handle's lookahead entry is non-negative or bit 32 is set in its c_files entry,
        // one is subtracted, so an offset of 100 reports 99.
        if (C2JRTBase.getMEMINT(c2japp.c_lookahead + handle * 4) >= 0
            || (C2JRTBase.getMEMINT(c2japp.c_files + handle * 4) & 32) != 0) {
            position--;
        }
        C2JRTBase.prevlevel();
        return position;
    }
}
