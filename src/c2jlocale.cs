internal partial class c2jlocale : c2japp {
    private static string class_name;

    /// <summary>
    /// The strcurlcfti fields hold string addresses that curlcftiinit1 stores as the starting time
    /// names. strcurlcfti6 is stored twice, at offsets 16 and 64.
    /// </summary>
    internal static int strcurlcfti2;

    internal static int strcurlcfti3;

    internal static int strcurlcfti4;

    internal static int strcurlcfti5;

    internal static int strcurlcfti6;

    internal static int strcurlcfti7;

    internal static int strcurlcfti8;

    internal static int strcurlcfti9;

    internal static int strcurlcfti10;

    internal static int strcurlcfti11;

    internal static int strcurlcfti12;

    internal static int strcurlcfti13;

    internal static int strcurlcfti14;

    internal static int strcurlcfti15;

    internal static int strcurlcfti16;

    internal static int strcurlcfti17;

    internal static int strcurlcfti18;

    internal static int strcurlcfti19;

    internal static int strcurlcfti20;

    internal static int strcurlcfti21;

    internal static int strcurlcfti22;

    internal static int strcurlcfti23;

    internal static int strcurlcfti24;

    internal static int strcurlcfti25;

    internal static int strcurlcfti26;

    internal static int strcurlcfti27;

    internal static int strcurlcfti28;

    internal static int strcurlcfti29;

    internal static int strcurlcfti30;

    internal static int strcurlcfti31;

    internal static int strcurlcfti32;

    internal static int strcurlcfti33;

    internal static int strcurlcfti34;

    internal static int strcurlcfti35;

    internal static int strcurlcfti36;

    internal static int strcurlcfti37;

    internal static int strcurlcfti38;

    internal static int strcurlcfti39;

    internal static int strcurlcfti40;

    internal static int strcurlcfti41;

    internal static int strcurlcfti42;

    internal static int strcurlcfti43;

    /// <summary>
    /// Address of the block of time-name pointers: 12 at offset 0, 12 at 48, 7 at 96, 7 at 144, and
    /// five single strings at 192 to 208. csetloc1 overwrites these slots with pointers into the
    /// time buffer.
    /// </summary>
    public static int c_cur_lcf_time;

    /// <summary>
    /// strcurlconv2 fills the first pointer slot of the initial conversion block, and strcurlconv3
    /// fills the nine string slots after it.
    /// </summary>
    internal static int strcurlconv2;

    internal static int strcurlconv3;

    /// <summary>
    /// Address of the current 48-byte conversion block: ten 4-byte string pointers at offsets 0 to
    /// 36, then eight single-byte fields at 40 to 47, where 127 marks a field with no value.
    /// </summary>
    public static int c_cur_lconv;

    internal static java.lang.Class[] pcconvert_grouping;

    public static int ConvertGroupingSlot;

    internal static java.lang.Class[] pc_localeconv;

    public static int LocaleConvSlot;

    internal static java.lang.Class[] pclocaleconv;

    public static int LocaleConvTableSlot;

    /// <summary>
    /// GroupingBase is the byte area that rewritten grouping strings are copied into;
    /// GroupingCursor is the next free index in it.
    /// </summary>
    public static int GroupingBase;

    public static int GroupingCursor;

    /// <summary>
    /// Address of the 48-byte block that c_localeconv fills and returns; every call reuses it, so
    /// an earlier result changes on the next call.
    /// </summary>
    public static int TempLconv;

    public static int cc_collate_2;

    public static int cc_ctype_4;

    public static int cc_monetary_6;

    public static int cc_numeric_8;

    public static int cc_time_10;

    public static int cfran_monetary_12;

    public static int cfran_numeric_14;

    public static int cfran_time_16;

    public static int cgerm_monetary_18;

    public static int cgerm_numeric_20;

    public static int cgerm_time_22;

    public static int cital_monetary_24;

    public static int cital_time_26;

    public static int cspai_monetary_28;

    public static int cspai_time_30;

    public static int cuk_monetary_32;

    public static int cuk_time_34;

    public static int cusa_monetary_36;

    public static int cusa_numeric_38;

    internal static int strlocales2;

    internal static int strlocales3;

    internal static int strlocales4;

    internal static int strlocales5;

    internal static int strlocales6;

    internal static int strlocales7;

    internal static int strlocales8;

    /// <summary>
    /// Address of the locale table: 24-byte entries whose first int is a name pointer, ended by an
    /// entry with a zero name. Offsets 12, 16 and 20 point to the monetary, numeric and time data
    /// that csetloc1 reads.
    /// </summary>
    public static int c_lc_table;

    internal static java.lang.Class[] pctime_buf_accent;

    public static int TimeBufAccentSlot;

    internal static java.lang.Class[] pcset_time_buf;

    public static int SetTimeBufSlot;

    internal static java.lang.Class[] pctime_buf_array;

    public static int TimeBufArraySlot;

    internal static java.lang.Class[] pcfindloc;

    public static int FindLocaleSlot;

    internal static java.lang.Class[] pcsetloc1;

    public static int SetLocale1Slot;

    internal static java.lang.Class[] pcsetlocale;

    public static int SetLocaleSlot;

    internal static int strsetlocal2;

    /// <summary>
    /// Name pointer of the locale last selected for each category, set by csetloc1.
    /// </summary>
    public static int clcn_collate_1;

    public static int clcn_ctype_2;

    public static int clcn_monetary_3;

    public static int clcn_numeric_4;

    public static int clcn_time_5;

    /// <summary>
    /// ctime_buf_6 is the 320-byte area holding the expanded time names; ctime_buf_ptr_7 is its
    /// next free index, checked against 320 before every write.
    /// </summary>
    public static int ctime_buf_6;

    public static int ctime_buf_ptr_7;

    public static int ccp850_acute_9;

    public static int ccp850_grave_11;

    public static int ccp850_circumflex_13;

    public static int ccp850_dieresis_15;

    public static int Cp850Table;

    /// <summary>
    /// Address of four accent-table pointers, picked by the escape mark in cset_time_buf: offset 0
    /// for an apostrophe, 4 for a backquote, 8 for a caret, 12 for a double quote. Each table holds
    /// byte pairs ending with a zero byte.
    /// </summary>
    public static int ccur_cp_18;

    /// <summary>
    /// Returned by cset_time_buf instead of a pointer into the time buffer when the buffer has no
    /// room left for the terminator.
    /// </summary>
    internal static int strsetlocal3;

    public static int Buf;

    public static int CatBuffer;

    internal static int strsetlocal4;

    internal static int strsetlocal5;

    /// <summary>
    /// Rewrites one grouping string for c_localeconv. It reads the string pointer at src and scans
    /// to the first 0 or 127 byte. If the scan stops at 0, dest is left alone, so it keeps the
    /// pointer the caller already copied. If it stops at 127, the bytes before it are copied into
    /// the grouping area at GroupingCursor, separator is appended in place of the 127, and dest is
    /// pointed at the copy. Example: bytes 3, 127 with separator 0 become 3, 0. The cursor is not
    /// reset here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 94, 165, 98, 162, 98, 103, 130, 4, 255, 4, 71, 208, 180, 103, 130, 127, 4, 228, 61, 240, 70, 254, 72, 103 })]
    public static void cconvert_grouping(int dest, int src, int separator) {
        C2JRTBase.nextlevel();
        int p = C2JRTBase.getMEMINT(src);
        while ((((sbyte)C2JRTBase.getMEMBYTE(p) == 0 ? 0 : 1) == 0 ? 0 : (sbyte)C2JRTBase.getMEMBYTE((p)) == 127 ? 0 : 1) != 0) {
            p++;
        }
        if ((sbyte)C2JRTBase.getMEMBYTE(p) == 127) {
            C2JRTBase.setMEMINT(dest, (GroupingBase + GroupingCursor * 1));
            p = C2JRTBase.getMEMINT(src);
            for (; !((sbyte)C2JRTBase.getMEMBYTE(p) == 127); p++) {
                _ = (sbyte)C2JRTBase.setMEMBYTE((GroupingBase + GroupingCursor++ * 1), unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(p)));
            }
            _ = (sbyte)C2JRTBase.setMEMBYTE((GroupingBase + GroupingCursor++ * 1), unchecked((byte)(sbyte)separator));
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Returns a copy of the current conversion block in TempLconv, with each single-byte field
    /// still at 127 replaced by fill. Example: fields 2, 127, 1 with fill 0 come back as 2, 0, 1.
    /// When fill is not 127, the grouping strings at offsets 8 and 28 are also rewritten so their
    /// 127 bytes become fill. With fill equal to 127 nothing would change, so that step is skipped.
    /// The returned address is the same on every call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 160, 76, 165, 98, 162, 114, 127, 22, 127, 22, 127, 22, 127, 22, 127, 22, 127, 22, 127, 22, 191, 22, 202, 166, 180, 246, 69, 166, 101 })]
    public static int c_localeconv(int fill) {
        C2JRTBase.nextlevel();
        // The 48-byte copy carries over all ten string pointers, so grouping slots that are not
        // rewritten below still point at the current block's strings.
        c2jstring.cmemcpy(TempLconv, c_cur_lconv, 48);
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 40, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 40) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 40)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 41, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 41) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 41)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 42, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 42) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 42)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 43, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 43) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 43)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 44, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 44) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 44)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 45, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 45) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 45)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 46, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 46) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 46)) : (sbyte)fill)));
        _ = (sbyte)C2JRTBase.setMEMBYTE(TempLconv + 47, unchecked((byte)((sbyte)C2JRTBase.getMEMBYTE(c_cur_lconv + 47) != 127 ? (sbyte)C2JRTBase.getMEMBYTE((c_cur_lconv + 47)) : (sbyte)fill)));
        if (!(fill == 127)) {
            // Resetting the cursor makes both rewritten grouping strings start at the beginning of
            // the grouping area; strings from a previous call are overwritten.
            GroupingCursor = 0;
            cconvert_grouping(TempLconv + 8, c_cur_lconv + 8, fill);
            cconvert_grouping(TempLconv + 28, c_cur_lconv + 28, fill);
        }
        int result = TempLconv;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Looks up ch among accent-table byte pairs that end with a zero byte. On a match with the
    /// first byte of a pair, it appends the second byte to the time buffer if there is room and
    /// returns 1. It returns 0 when the table pointer is zero or no pair matches, so the caller
    /// writes the plain letter. Example: with pairs (a, x) and (e, y), ch e steps past two bytes
    /// and appends y. When the buffer is full it still returns 1 but writes nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 156, 230, 66, 165, 98, 226, 69, 137, 162, 101, 226, 74, 205, 142, 191, 6, 162, 101, 226, 70, 229, 39, 240, 94, 162, 101 })]
    public static int ctime_buf_accent(int table, char ch) {
        // code is compared with table bytes read as 0 to 255, so a char above 255 never matches.
        int code = (int)ch;
        C2JRTBase.nextlevel();
        int result;
        if ((table != 0 ? 0 : 1) != 0) {
            result = 0;
            C2JRTBase.prevlevel();
            return result;
        }
        while ((C2JRTBase.getMEMUBYTE(table + 0) == 0 ? 0 : 1) != 0) {
            if (((int)(byte)C2JRTBase.getMEMUBYTE(table + 0)) == code) {
                if (ctime_buf_ptr_7 < 320) {
                    _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)C2JRTBase.getMEMUBYTE((table + 1))));
                }
                result = 1;
                C2JRTBase.prevlevel();
                return result;
            }
            table = table + 2;
        }
        result = 0;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Copies the zero-terminated string at src into the time buffer at its current fill position
    /// and returns the copy's address, expanding backslash escapes. A backslash, then an
    /// apostrophe, backquote, caret or double quote, then a letter is replaced through the matching
    /// accent table. A doubled backslash gives one backslash, and any other escaped character gives
    /// a question mark. Successive calls append one after another, so the caller resets
    /// ctime_buf_ptr_7 before rebuilding a set. If the terminator does not fit, strsetlocal3 is
    /// returned instead.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 170, 113, 165, 98, 98, 98, 162, 98, 98, 110, 130, 142, 137, 197, 202, 105, 255, 32, 70, 165, 101, 145, 255, 4, 72, 165, 210, 174, 221, 145, 255, 4, 78, 165, 210, 174, 221, 145, 255, 4, 78, 165, 210, 174, 221, 145, 255, 4, 78, 165, 210, 174, 254, 70, 142, 254, 69, 159, 49, 145, 255, 4, 82, 101, 145, 255, 4, 79, 145, 255, 4, 73, 142, 255, 0, 69, 166, 162, 101 })]
    public static int cset_time_buf(int src) {
        C2JRTBase.nextlevel();
        int start = ctime_buf_6 + (ctime_buf_ptr_7 * 1);
        int ch;
        while (true) {
            int pos = src;
            src++;
            // Bytes are read through sbyte, so a byte above 127 becomes 65408 or more. It matches
            // no escape case and is written back unchanged by the byte cast.
            ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(pos);
            if ((ch == 0 ? 0 : 1) == 0) {
                break;
            }
            if (ch == 92) {
                ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(src);
                switch (ch) {
                    // For a backslash at the end of the string, src is not advanced, so the next
                    // read hits the terminator and the backslash is dropped.
                    case 0:
                        break;
                    case 92:
                        src++;
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), (byte)92);
                        }
                        break;
                    case 39:
                        src++;
                        // A mark at the end of the string is dropped; the loop then reads the
                        // terminator and stops.
                        if (((sbyte)C2JRTBase.getMEMBYTE(src) == 0 ? 0 : 1) == 0) {
                            break;
                        }
                        ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(src);
                        src++;
                        // A failed lookup falls through to write the unaccented letter itself. For
                        // example, backslash, apostrophe, q gives q when the acute table has no
                        // pair for q.
                        if (ctime_buf_accent(C2JRTBase.getMEMINT(ccur_cp_18 + 0), unchecked((char)ch)) != 0) {
                            break;
                        }
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)ch));
                        }
                        break;
                    case 96:
                        src++;
                        if (((sbyte)C2JRTBase.getMEMBYTE(src) == 0 ? 0 : 1) == 0) {
                            break;
                        }
                        ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(src);
                        src++;
                        if (ctime_buf_accent(C2JRTBase.getMEMINT(ccur_cp_18 + 4), unchecked((char)ch)) != 0) {
                            break;
                        }
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)ch));
                        }
                        break;
                    case 94:
                        src++;
                        if (((sbyte)C2JRTBase.getMEMBYTE(src) == 0 ? 0 : 1) == 0) {
                            break;
                        }
                        ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(src);
                        src++;
                        if (ctime_buf_accent(C2JRTBase.getMEMINT(ccur_cp_18 + 8), unchecked((char)ch)) != 0) {
                            break;
                        }
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)ch));
                        }
                        break;
                    case 34:
                        src++;
                        if (((sbyte)C2JRTBase.getMEMBYTE(src) == 0 ? 0 : 1) == 0) {
                            break;
                        }
                        ch = (ushort)(sbyte)C2JRTBase.getMEMBYTE(src);
                        src++;
                        if (ctime_buf_accent(C2JRTBase.getMEMINT(ccur_cp_18 + 12), unchecked((char)ch)) != 0) {
                            break;
                        }
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)ch));
                        }
                        // When there is no dieresis pair, the letters a, o, u, A, O and U also get
                        // an e appended, so backslash, double quote, u becomes ue.
                        if (ch != 97 && ch != 111 && ch != 117 && ch != 65 && ch != 79 && ch != 85) {
                            break;
                        }
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), (byte)101);
                        }
                        break;
                    default:
                        // The escaped character is consumed and replaced by a question mark.
                        src++;
                        if (ctime_buf_ptr_7 < 320) {
                            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), (byte)63);
                        }
                        break;
                }
            } else if (ctime_buf_ptr_7 < 320) {
                _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), unchecked((byte)(sbyte)ch));
            }
        }
        // Only a terminated copy's start is returned; when the buffer ran out, the caller gets
        // strsetlocal3.
        if (ctime_buf_ptr_7 < 320) {
            _ = (sbyte)C2JRTBase.setMEMBYTE((ctime_buf_6 + ctime_buf_ptr_7++ * 1), (byte)0);
        } else {
            start = strsetlocal3;
        }
        int result = start;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Finds a locale entry by name with a linear scan of c_lc_table. It compares names with
    /// cstrcmp and steps 24 bytes per entry until it reaches an entry with a zero name pointer. It
    /// returns the entry's address, or 0 for an unknown name; with duplicate names the first entry
    /// wins.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 171, 131, 165, 98, 98, 162, 162, 102, 226, 70, 214, 162, 101, 226, 70, 229, 44, 240, 87, 162, 101 })]
    public static int cfindloc(int name) {
        C2JRTBase.nextlevel();
        int entry = c_lc_table;
        while ((C2JRTBase.getMEMINT(entry + 0) == 0 ? 0 : 1) != 0) {
            if ((c2jstring.cstrcmp(C2JRTBase.getMEMINT(entry + 0), name) != 0 ? 0 : 1) != 0) {
                int found = entry;
                C2JRTBase.prevlevel();
                return found;
            }
            entry = entry + 24;
        }
        int result = 0;
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Reads count strings stored back to back at src, each ending in a zero byte. Each is expanded
    /// into the time buffer with cset_time_buf, and the resulting pointers are stored at dest in
    /// 4-byte steps. Example: count 7 writes dest+0 through dest+24. The next source string starts
    /// one byte past the terminator found by cstrchr, so the source group must hold at least count
    /// strings.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 171, 95, 165, 98, 162, 162, 98, 194, 177, 235, 69, 228, 52, 230, 82, 103 })]
    public static void ctime_buf_array(int dest, int src, int count) {
        C2JRTBase.nextlevel();
        for (int i = 0; (i < count); i++) {
            C2JRTBase.setMEMINT(dest + i * 4, cset_time_buf(src));
            src = (c2jstring.cstrchr(src, 0) + 1);
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Selects the locale called name for one category, or for all categories when category is 0;
    /// values 1 to 5 each set the matching clcn field. It returns the table's name pointer, or 0
    /// with no setting changed when the name is unknown. Monetary and numeric selections point the
    /// current conversion block into the entry's data. A time selection rebuilds every time name in
    /// the time buffer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 171, 183, 165, 98, 98, 162, 98, 231, 69, 137, 162, 101, 226, 70, 210, 237, 71, 210, 237, 71, 213, 109, 121, 121, 122, 122, 122, 122, 122, 127, 2, 127, 2, 127, 2, 127, 2, 127, 2, 127, 2, 127, 2, 255, 2, 71, 210, 109, 120, 120, 248, 71, 213, 109, 166, 185, 187, 189, 127, 1, 191, 6, 191, 6, 191, 6, 191, 6, 255, 6, 71, 169, 101 })]
    public static int csetloc1(int category, int name) {
        C2JRTBase.nextlevel();
        int entry = cfindloc(name);
        if ((entry != 0 ? 0 : 1) != 0) {
            int notFound = 0;
            C2JRTBase.prevlevel();
            return notFound;
        }
        if ((category != 1 ? category != 0 ? 0 : 1 : 1) != 0) {
            clcn_collate_1 = C2JRTBase.getMEMINT(entry + 0);
        }
        if ((category != 2 ? category != 0 ? 0 : 1 : 1) != 0) {
            clcn_ctype_2 = C2JRTBase.getMEMINT(entry + 0);
        }
        if ((category != 3 ? category != 0 ? 0 : 1 : 1) != 0) {
            clcn_monetary_3 = C2JRTBase.getMEMINT(entry + 0);
            // The monetary data is one packed block: strings start at offsets 0, 6, 13, 15, 17, 19
            // and 21, and bytes 23 to 30 are copied into the eight single-byte fields. The pointer
            // slots point into the table data, not into copies.
            C2JRTBase.setMEMINT(c_cur_lconv + 12, (C2JRTBase.getMEMINT(entry + 12) + 0));
            C2JRTBase.setMEMINT(c_cur_lconv + 16, (C2JRTBase.getMEMINT(entry + 12) + 6));
            C2JRTBase.setMEMINT(c_cur_lconv + 20, (C2JRTBase.getMEMINT(entry + 12) + 13));
            C2JRTBase.setMEMINT(c_cur_lconv + 24, (C2JRTBase.getMEMINT(entry + 12) + 15));
            C2JRTBase.setMEMINT(c_cur_lconv + 28, (C2JRTBase.getMEMINT(entry + 12) + 17));
            C2JRTBase.setMEMINT(c_cur_lconv + 32, (C2JRTBase.getMEMINT(entry + 12) + 19));
            C2JRTBase.setMEMINT(c_cur_lconv + 36, (C2JRTBase.getMEMINT(entry + 12) + 21));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 40, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 23)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 41, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 24)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 42, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 25)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 43, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 26)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 44, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 27)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 45, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 28)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 46, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 29)));
            _ = (sbyte)C2JRTBase.setMEMBYTE(c_cur_lconv + 47, unchecked((byte)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(entry + 12) + 30)));
        }
        if ((category != 4 ? category != 0 ? 0 : 1 : 1) != 0) {
            clcn_numeric_4 = C2JRTBase.getMEMINT(entry + 0);
            // The numeric data holds three strings at offsets 0, 2 and 4 of its block, which fill
            // the first three pointer slots.
            C2JRTBase.setMEMINT(c_cur_lconv + 0, (C2JRTBase.getMEMINT(entry + 16) + 0));
            C2JRTBase.setMEMINT(c_cur_lconv + 4, (C2JRTBase.getMEMINT(entry + 16) + 2));
            C2JRTBase.setMEMINT(c_cur_lconv + 8, (C2JRTBase.getMEMINT(entry + 16) + 4));
        }
        if ((category != 5 ? category != 0 ? 0 : 1 : 1) != 0) {
            clcn_time_5 = C2JRTBase.getMEMINT(entry + 0);
            // Resetting the fill index reuses the whole time buffer, so pointers left from an
            // earlier time selection now show the new names.
            ctime_buf_ptr_7 = 0;
            // Each group's source start is fixed (0, 48, 176, 208), while the strings within a
            // group are found by their terminators. The groups fill slots 0, 48, 96 and 144, and
            // five single strings from offsets 288 to 339 fill slots 192 to 208.
            ctime_buf_array(c_cur_lcf_time + 0, (C2JRTBase.getMEMINT(entry + 20) + 0), 12);
            ctime_buf_array(c_cur_lcf_time + 48, (C2JRTBase.getMEMINT(entry + 20) + 48), 12);
            ctime_buf_array(c_cur_lcf_time + 96, (C2JRTBase.getMEMINT(entry + 20) + 176), 7);
            ctime_buf_array(c_cur_lcf_time + 144, (C2JRTBase.getMEMINT(entry + 20) + 208), 7);
            C2JRTBase.setMEMINT(c_cur_lcf_time + 192, cset_time_buf((C2JRTBase.getMEMINT(entry + 20) + 288)));
            C2JRTBase.setMEMINT(c_cur_lcf_time + 196, cset_time_buf((C2JRTBase.getMEMINT(entry + 20) + 312)));
            C2JRTBase.setMEMINT(c_cur_lcf_time + 200, cset_time_buf((C2JRTBase.getMEMINT(entry + 20) + 324)));
            C2JRTBase.setMEMINT(c_cur_lcf_time + 204, cset_time_buf((C2JRTBase.getMEMINT(entry + 20) + 336)));
            C2JRTBase.setMEMINT(c_cur_lcf_time + 208, cset_time_buf((C2JRTBase.getMEMINT(entry + 20) + 339)));
        }
        int result = C2JRTBase.getMEMINT(entry + 0);
        C2JRTBase.prevlevel();
        return result;
    }

    /// <summary>
    /// Allocates the starting time-name block and fills the same slots that csetloc1 later
    /// replaces. Calls given two strings fill two adjacent 4-byte slots, so those offsets step by
    /// 8. Slots 124 to 140 and 172 to 188 are not set here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 159, 147, 103, 98, 115, 115, 116, 116, 116, 116, 116, 116, 116, 116, 116, 116, 116, 116, 116, 116, 111, 119, 119, 119, 114, 114, 114, 114, 114, 146 })]
    internal static int curlcftiinit1(int size) {
        int mem = C2JRTBase.calloca(size);
        C2JRTBase.setMEMINT(mem + 0, strcurlcfti2, strcurlcfti3);
        C2JRTBase.setMEMINT(mem + 8, strcurlcfti4, strcurlcfti5);
        C2JRTBase.setMEMINT(mem + 16, strcurlcfti6, strcurlcfti7);
        C2JRTBase.setMEMINT(mem + 24, strcurlcfti8, strcurlcfti9);
        C2JRTBase.setMEMINT(mem + 32, strcurlcfti10, strcurlcfti11);
        C2JRTBase.setMEMINT(mem + 40, strcurlcfti12, strcurlcfti13);
        C2JRTBase.setMEMINT(mem + 48, strcurlcfti14, strcurlcfti15);
        C2JRTBase.setMEMINT(mem + 56, strcurlcfti16, strcurlcfti17);
        C2JRTBase.setMEMINT(mem + 64, strcurlcfti6, strcurlcfti18);
        C2JRTBase.setMEMINT(mem + 72, strcurlcfti19, strcurlcfti20);
        C2JRTBase.setMEMINT(mem + 80, strcurlcfti21, strcurlcfti22);
        C2JRTBase.setMEMINT(mem + 88, strcurlcfti23, strcurlcfti24);
        C2JRTBase.setMEMINT(mem + 96, strcurlcfti25, strcurlcfti26);
        C2JRTBase.setMEMINT(mem + 104, strcurlcfti27, strcurlcfti28);
        C2JRTBase.setMEMINT(mem + 112, strcurlcfti29, strcurlcfti30);
        C2JRTBase.setMEMINT(mem + 120, strcurlcfti31);
        C2JRTBase.setMEMINT(mem + 144, strcurlcfti32, strcurlcfti33);
        C2JRTBase.setMEMINT(mem + 152, strcurlcfti34, strcurlcfti35);
        C2JRTBase.setMEMINT(mem + 160, strcurlcfti36, strcurlcfti37);
        C2JRTBase.setMEMINT(mem + 168, strcurlcfti38);
        C2JRTBase.setMEMINT(mem + 192, strcurlcfti39);
        C2JRTBase.setMEMINT(mem + 196, strcurlcfti40);
        C2JRTBase.setMEMINT(mem + 200, strcurlcfti41);
        C2JRTBase.setMEMINT(mem + 204, strcurlcfti42);
        C2JRTBase.setMEMINT(mem + 208, strcurlcfti43);
        return mem;
    }

    /// <summary>
    /// Allocates the starting 48-byte conversion block. The first pointer slot gets strcurlconv2,
    /// the other nine share strcurlconv3, and all eight single-byte fields start at 127.
    /// c_localeconv replaces each of those fields with its fill until a monetary locale is
    /// selected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 31, 103, 98, 110, 110, 110, 111, 111, 111, 111, 111, 111, 111, 109, 109, 109, 109, 109, 109, 109, 141 })]
    internal static int curlconvinit1(int size) {
        int mem = C2JRTBase.calloca(size);
        C2JRTBase.setMEMINT(mem + 0, strcurlconv2);
        C2JRTBase.setMEMINT(mem + 4, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 8, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 12, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 16, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 20, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 24, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 28, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 32, strcurlconv3);
        C2JRTBase.setMEMINT(mem + 36, strcurlconv3);
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 40, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 41, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 42, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 43, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 44, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 45, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 46, unchecked((byte)127));
        _ = (sbyte)C2JRTBase.setMEMBYTE(mem + 47, unchecked((byte)127));
        return mem;
    }

    /// <summary>
    /// Only allocates size bytes for the locale table; nothing here fills its entries.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[] { 160, 150, 103, 130 })]
    internal static int localesinit1(int size) {
        int mem = C2JRTBase.calloca(size);
        return mem;
    }
}
