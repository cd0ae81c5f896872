/*
 * Implements C setlocale and localeconv over an emulated byte-addressed memory, where every
 * string, table and buffer is an int address into that memory. The static constructor builds
 * everything in a fixed order. It creates the name and format strings first, then the current
 * lconv and time structures and the per-locale monetary, numeric and time blocks. After those come
 * the locale table that points at them, and finally the code page 850 accent tables and the
 * category list. csetlocale keeps one current name pointer per category, hands the real switching
 * to csetloc1, and checks composite names with cfindloc before applying any of them. Each public
 * entry point wraps its work in nextlevel and prevlevel on the runtime.
 */
using System;
using IKVM.Runtime;

internal partial class c2jlocale : c2japp
{
    /// <summary>
    /// Allocates a block of a bytes and fills the byte fields of one monetary record at fixed
    /// offsets; the static constructor calls it with 31 for cusa_monetary_36. The loops write zeros
    /// by computing bit offsets and dividing by 8. For example, (32 + c*8)/8 for c = 0 and 1 clears
    /// bytes 4 and 5, (56 + c*8)/8 for c = 0..5 clears bytes 7 through 12, and (152 + c*8)/8 clears
    /// bytes 19 and 20.
    /// </summary>
    internal static int localesinit35(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 65);
        C2JRTBase.setMEMBYTE(b + (1), 77);
        C2JRTBase.setMEMBYTE(b + (2), 68);
        C2JRTBase.setMEMBYTE(b + (3), 32);
        int c;
        for (c = 0; c <= 1; c++)
        {
            C2JRTBase.setMEMBYTE(b + (32 + c * 8) / 8, 0);
        }
        C2JRTBase.setMEMBYTE(b + (6), 36);
        for (c = 0; c <= 5; c++)
        {
            C2JRTBase.setMEMBYTE(b + (56 + c * 8) / 8, 0);
        }
        C2JRTBase.setMEMBYTE(b + (13), 46);
        C2JRTBase.setMEMBYTE(b + (15), 44);
        C2JRTBase.setMEMBYTE(b + (17), 3);
        C2JRTBase.setMEMBYTE(b + (18), 0);
        for (c = 0; c <= 1; c++)
        {
            C2JRTBase.setMEMBYTE(b + (152 + c * 8) / 8, 0);
        }
        C2JRTBase.setMEMBYTE(b + (21), 45);
        C2JRTBase.setMEMBYTE(b + (23), 2);
        C2JRTBase.setMEMBYTE(b + (24), 2);
        C2JRTBase.setMEMBYTE(b + (25), 1);
        C2JRTBase.setMEMBYTE(b + (27), 1);
        C2JRTBase.setMEMBYTE(b + (29), 1);
        C2JRTBase.setMEMBYTE(b + (30), 1);
        return b;
    }

    /// <summary>
    /// Allocates a bytes and sets four bytes of a numeric record at offsets 0, 2, 4 and 5. The
    /// static constructor gives it 6 bytes, so offset 5 is the last byte. This block serves both as
    /// cusa_numeric_38 and as the UK numeric entry in the locale table.
    /// </summary>
    internal static int localesinit37(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 46);
        C2JRTBase.setMEMBYTE(b + (2), 44);
        C2JRTBase.setMEMBYTE(b + (4), 3);
        C2JRTBase.setMEMBYTE(b + (5), 0);
        return b;
    }

    /// <summary>
    /// Builds the locale lookup table as 4-byte pointers, six per record: name, collate, ctype,
    /// monetary, numeric, time. Seven records take 7 * 24 = 168 bytes, and the six zero ints at 168
    /// to 188 form an all-null end record, which fills the 192 bytes requested. Every pointer is
    /// read from a static field at call time, so all of those fields must already be set. Some
    /// records share blocks: ITAL and SPAI reuse the GERM numeric block, UK uses the USA numeric
    /// block, and USA uses the C time block.
    /// </summary>
    internal static int localesinit39(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMINT(b + (0), c2jlocale.strlocales2);
        C2JRTBase.setMEMINT(b + (4), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (8), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (12), c2jlocale.cc_monetary_6);
        C2JRTBase.setMEMINT(b + (16), c2jlocale.cc_numeric_8);
        C2JRTBase.setMEMINT(b + (20), c2jlocale.cc_time_10);
        C2JRTBase.setMEMINT(b + (24), c2jlocale.strlocales3);
        C2JRTBase.setMEMINT(b + (28), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (32), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (36), c2jlocale.cfran_monetary_12);
        C2JRTBase.setMEMINT(b + (40), c2jlocale.cfran_numeric_14);
        C2JRTBase.setMEMINT(b + (44), c2jlocale.cfran_time_16);
        C2JRTBase.setMEMINT(b + (48), c2jlocale.strlocales4);
        C2JRTBase.setMEMINT(b + (52), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (56), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (60), c2jlocale.cgerm_monetary_18);
        C2JRTBase.setMEMINT(b + (64), c2jlocale.cgerm_numeric_20);
        C2JRTBase.setMEMINT(b + (68), c2jlocale.cgerm_time_22);
        C2JRTBase.setMEMINT(b + (72), c2jlocale.strlocales5);
        C2JRTBase.setMEMINT(b + (76), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (80), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (84), c2jlocale.cital_monetary_24);
        C2JRTBase.setMEMINT(b + (88), c2jlocale.cgerm_numeric_20);
        C2JRTBase.setMEMINT(b + (92), c2jlocale.cital_time_26);
        C2JRTBase.setMEMINT(b + (96), c2jlocale.strlocales6);
        C2JRTBase.setMEMINT(b + (100), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (104), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (108), c2jlocale.cspai_monetary_28);
        C2JRTBase.setMEMINT(b + (112), c2jlocale.cgerm_numeric_20);
        C2JRTBase.setMEMINT(b + (116), c2jlocale.cspai_time_30);
        C2JRTBase.setMEMINT(b + (120), c2jlocale.strlocales7);
        C2JRTBase.setMEMINT(b + (124), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (128), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (132), c2jlocale.cuk_monetary_32);
        C2JRTBase.setMEMINT(b + (136), c2jlocale.cusa_numeric_38);
        C2JRTBase.setMEMINT(b + (140), c2jlocale.cuk_time_34);
        C2JRTBase.setMEMINT(b + (144), c2jlocale.strlocales8);
        C2JRTBase.setMEMINT(b + (148), c2jlocale.cc_collate_2);
        C2JRTBase.setMEMINT(b + (152), c2jlocale.cc_ctype_4);
        C2JRTBase.setMEMINT(b + (156), c2jlocale.cusa_monetary_36);
        C2JRTBase.setMEMINT(b + (160), c2jlocale.cusa_numeric_38);
        C2JRTBase.setMEMINT(b + (164), c2jlocale.cc_time_10);
        C2JRTBase.setMEMINT(b + (168), 0);
        C2JRTBase.setMEMINT(b + (172), 0);
        C2JRTBase.setMEMINT(b + (176), 0);
        C2JRTBase.setMEMINT(b + (180), 0);
        C2JRTBase.setMEMINT(b + (184), 0);
        C2JRTBase.setMEMINT(b + (188), 0);
        return b;
    }

    /// <summary>
    /// setlocalinit8, 10, 12 and 14 each allocate a small zero-terminated byte table for one accent
    /// group. setlocalinit16 then gathers the four results into Cp850Table.
    /// </summary>
    internal static int setlocalinit8(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 101);
        C2JRTBase.setMEMBYTE(b + (1), 130);
        return b;
    }

    internal static int setlocalinit10(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 97);
        C2JRTBase.setMEMBYTE(b + (1), 133);
        C2JRTBase.setMEMBYTE(b + (2), 105);
        C2JRTBase.setMEMBYTE(b + (3), 141);
        return b;
    }

    internal static int setlocalinit12(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 117);
        C2JRTBase.setMEMBYTE(b + (1), 150);
        return b;
    }

    internal static int setlocalinit14(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMBYTE(b + (0), 97);
        C2JRTBase.setMEMBYTE(b + (1), 132);
        return b;
    }

    /// <summary>
    /// Stores the four accent tables as pointers in the order acute, grave, circumflex, dieresis.
    /// The static constructor sets those fields just before calling this, and the result becomes
    /// the current code page table ccur_cp_18.
    /// </summary>
    internal static int setlocalinit16(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMINT(b + (0), c2jlocale.ccp850_acute_9);
        C2JRTBase.setMEMINT(b + (4), c2jlocale.ccp850_grave_11);
        C2JRTBase.setMEMINT(b + (8), c2jlocale.ccp850_circumflex_13);
        C2JRTBase.setMEMINT(b + (12), c2jlocale.ccp850_dieresis_15);
        return b;
    }

    /// <summary>
    /// Fills the 20-byte CatBuffer with the category codes 1 to 5. csetlocale reads entry h at
    /// offset h*4, so the h-th comma-separated field of a composite name goes to category h+1. For
    /// example, field 2 applies to category 3, the monetary slot.
    /// </summary>
    internal static int setlocalinit20(int a)
    {
        int b = C2JRTBase.calloca(a);
        C2JRTBase.setMEMINT(b + (0), 1, 2);
        C2JRTBase.setMEMINT(b + (8), 3, 4);
        C2JRTBase.setMEMINT(b + (16), 5);
        return b;
    }

    internal c2jlocale()
    {
    }

    /// <summary>
    /// Returns the address of the current lconv structure, which is built by c_localeconv. The call
    /// sits between nextlevel and prevlevel like every other public entry.
    /// </summary>
    public static int clocaleconv()
    {
        C2JRTBase.nextlevel();
        int a = c2jlocale.c_localeconv(127);
        C2JRTBase.prevlevel();
        return a;
    }

    /// <summary>
    /// Category a is 0 for all categories or 1 to 5 for collate, ctype, monetary, numeric and time;
    /// any other value returns 0. When b is 0, the call only reports the current setting. Otherwise
    /// b names a single locale or a comma-separated list of five, and the return value is the
    /// resulting name, or 0 on failure.
    /// </summary>
    public static int csetlocale(int a, int b)
    {
        C2JRTBase.nextlevel();
        int c;
        int e;
        switch(a) {
        case 0:
            c = 0;
            break;
        case 1:
            c = c2jlocale.clcn_collate_1;
            break;
        case 2:
            c = c2jlocale.clcn_ctype_2;
            break;
        case 3:
            c = c2jlocale.clcn_monetary_3;
            break;
        case 4:
            c = c2jlocale.clcn_numeric_4;
            break;
        case 5:
            c = c2jlocale.clcn_time_5;
            break;
        default:
            e = 0;
            C2JRTBase.prevlevel();
            return e;
        }
        // With a null b, a single category returns its stored name pointer. For category 0, one
        // name is returned if all five match. Otherwise the five names are joined with commas into
        // Buf, for example "C,C,FRAN,C,C".
        if ((b == 0))
        {
            if ((c != 0))
            {
                e = c;
                C2JRTBase.prevlevel();
                return e;
            }
            if (c2jstring.cstrcmp(c2jlocale.clcn_collate_1, c2jlocale.clcn_ctype_2)
 == 0 && c2jstring.cstrcmp(c2jlocale.clcn_collate_1, c2jlocale.clcn_monetary_3)
 == 0 && c2jstring.cstrcmp(c2jlocale.clcn_collate_1, c2jlocale.clcn_numeric_4)
 == 0 && c2jstring.cstrcmp(c2jlocale.clcn_collate_1, c2jlocale.clcn_time_5)
 == 0)
            {
                e = c2jlocale.clcn_collate_1;
                C2JRTBase.prevlevel();
                return e;
            }
            c2jstring.cstrcpy(c2jlocale.Buf, c2jlocale.clcn_collate_1);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.strsetlocal4);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.clcn_ctype_2);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.strsetlocal4);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.clcn_monetary_3);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.strsetlocal4);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.clcn_numeric_4);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.strsetlocal4);
            c2jstring.cstrcat(c2jlocale.Buf, c2jlocale.clcn_time_5);
            e = c2jlocale.Buf;
            C2JRTBase.prevlevel();
            return e;
        }
        // An empty name means the environment default. The code reads LANG and falls back to "C"
        // if LANG is unset or empty.
        if ((C2JRTBase.getMEMBYTE(b)) == 0)
        {
            b = c2japp.cgetenv(c2jlocale.strsetlocal5);
            if (b == 0 || (C2JRTBase.getMEMBYTE(b)) == 0)
            {
                b = c2jlocale.strsetlocal2;
            }
        }
        // A specific category, or a name without a comma, goes straight to csetloc1. Only category
        // 0 with a comma reaches the composite parsing below.
        if ((a != 0) || c2jstring.cstrchr(b, 44) == 0)
        {
            e = c2jlocale.csetloc1(a, b);
            C2JRTBase.prevlevel();
            return e;
        }
        // Every field is copied into Buf, and so is the whole name at the end, so anything of 64
        // characters or more is refused before any category changes.
        if (c2jstring.cstrlen(b) >= 64)
        {
            e = 0;
            C2JRTBase.prevlevel();
            return e;
        }
        // Pass 0 only checks each field with cfindloc and changes nothing. Pass 1 applies the
        // fields through csetloc1. A bad name such as "C,C,XX,C,C" therefore fails in pass 0 with
        // all categories unchanged.
        for (int f = 0; f < 2; f++)
        {
            int g = b;
            for (int h = 0; h < 5; h++)
            {
                int i = c2jstring.cstrchr(g, 44);
                // Fields 0 to 3 must end at a comma, and field 4 must end at the terminator. Fewer
                // than five fields fails when a comma is missing, and more than five fails when
                // field 4 still contains one.
                if (h == 4)
                {
                    if (i != 0)
                    {
                        e = 0;
                        C2JRTBase.prevlevel();
                        return e;
                    }
                    i = c2jstring.cstrchr(g, 0);
                }
                else
                {
                    if (i == 0)
                    {
                        e = 0;
                        C2JRTBase.prevlevel();
                        return e;
                    }
                }
                // The field length is the distance from the field start g to its delimiter i. For
                // "C,FRAN,...", field 1 starts just past the first comma and has length 4. The
                // copy is terminated inside Buf before it is used.
                int j = (i - g) / 1;
                c2jstring.cmemcpy(c2jlocale.Buf, g, j);
                C2JRTBase.setMEMBYTE(c2jlocale.Buf + (j * 1), 0);
                if ((f) != 0)
                {
                    c2jlocale.csetloc1(C2JRTBase.getMEMINT(c2jlocale.CatBuffer + (h * 4)), c2jlocale.Buf);
                }
                else
                {
                    if (c2jlocale.cfindloc(c2jlocale.Buf) == 0)
                    {
                        e = 0;
                        C2JRTBase.prevlevel();
                        return e;
                    }
                }
                g = i + 1;
            }
        }
        // On success the composite name itself, copied into Buf, is returned rather than a rebuilt
        // list.
        c2jstring.cstrcpy(c2jlocale.Buf, b);
        e = c2jlocale.Buf;
        C2JRTBase.prevlevel();
        return e;
    }

    private static ikvm.@internal.CallerID callerId;

    public static void bed() { }

    static c2jlocale()
    {
        // Every string and structure below is allocated in the emulated memory, and the order
        // matters wherever an init helper reads other static fields.
        c2japp.EnsureClassInitialized();
        c2jlocale.class_name = "c2jlocale";
        c2jlocale.strcurlcfti2 = C2JRTBase.jtocstr("Jan");
        c2jlocale.strcurlcfti3 = C2JRTBase.jtocstr("Feb");
        c2jlocale.strcurlcfti4 = C2JRTBase.jtocstr("Mar");
        c2jlocale.strcurlcfti5 = C2JRTBase.jtocstr("Apr");
        c2jlocale.strcurlcfti6 = C2JRTBase.jtocstr("May");
        c2jlocale.strcurlcfti7 = C2JRTBase.jtocstr("Jun");
        c2jlocale.strcurlcfti8 = C2JRTBase.jtocstr("Jul");
        c2jlocale.strcurlcfti9 = C2JRTBase.jtocstr("Aug");
        c2jlocale.strcurlcfti10 = C2JRTBase.jtocstr("Sep");
        c2jlocale.strcurlcfti11 = C2JRTBase.jtocstr("Oct");
        c2jlocale.strcurlcfti12 = C2JRTBase.jtocstr("Nov");
        c2jlocale.strcurlcfti13 = C2JRTBase.jtocstr("Dec");
        c2jlocale.strcurlcfti14 = C2JRTBase.jtocstr("January");
        c2jlocale.strcurlcfti15 = C2JRTBase.jtocstr("February");
        c2jlocale.strcurlcfti16 = C2JRTBase.jtocstr("March");
        c2jlocale.strcurlcfti17 = C2JRTBase.jtocstr("April");
        c2jlocale.strcurlcfti18 = C2JRTBase.jtocstr("June");
        c2jlocale.strcurlcfti19 = C2JRTBase.jtocstr("July");
        c2jlocale.strcurlcfti20 = C2JRTBase.jtocstr("August");
        c2jlocale.strcurlcfti21 = C2JRTBase.jtocstr("September");
        c2jlocale.strcurlcfti22 = C2JRTBase.jtocstr("October");
        c2jlocale.strcurlcfti23 = C2JRTBase.jtocstr("November");
        c2jlocale.strcurlcfti24 = C2JRTBase.jtocstr("December");
        c2jlocale.strcurlcfti25 = C2JRTBase.jtocstr("Sun");
        c2jlocale.strcurlcfti26 = C2JRTBase.jtocstr("Mon");
        c2jlocale.strcurlcfti27 = C2JRTBase.jtocstr("Tue");
        c2jlocale.strcurlcfti28 = C2JRTBase.jtocstr("Wed");
        c2jlocale.strcurlcfti29 = C2JRTBase.jtocstr("Thu");
        c2jlocale.strcurlcfti30 = C2JRTBase.jtocstr("Fri");
        c2jlocale.strcurlcfti31 = C2JRTBase.jtocstr("Sat");
        c2jlocale.strcurlcfti32 = C2JRTBase.jtocstr("Sunday");
        c2jlocale.strcurlcfti33 = C2JRTBase.jtocstr("Monday");
        c2jlocale.strcurlcfti34 = C2JRTBase.jtocstr("Tuesday");
        c2jlocale.strcurlcfti35 = C2JRTBase.jtocstr("Wednesday");
        c2jlocale.strcurlcfti36 = C2JRTBase.jtocstr("Thursday");
        c2jlocale.strcurlcfti37 = C2JRTBase.jtocstr("Friday");
        c2jlocale.strcurlcfti38 = C2JRTBase.jtocstr("Saturday");
        c2jlocale.strcurlcfti39 = C2JRTBase.jtocstr("%a %b %d %H:%M:%S %Y");
        c2jlocale.strcurlcfti40 = C2JRTBase.jtocstr("%m/%d/%y");
        c2jlocale.strcurlcfti41 = C2JRTBase.jtocstr("%H:%M:%S");
        c2jlocale.strcurlcfti42 = C2JRTBase.jtocstr("AM");
        c2jlocale.strcurlcfti43 = C2JRTBase.jtocstr("PM");
        // Builds the current time-category structure of 212 bytes, after its name and format
        // strings have been created.
        c2jlocale.c_cur_lcf_time = c2jlocale.curlcftiinit1(212);
        c2jlocale.strcurlconv2 = C2JRTBase.jtocstr(".");
        c2jlocale.strcurlconv3 = C2JRTBase.jtocstr("");
        c2jlocale.c_cur_lconv = c2jlocale.curlconvinit1(48);
        // These Class arrays describe parameter signatures for the reflective getMethod lookups
        // that follow.
        c2jlocale.pcconvert_grouping = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        c2jlocale.pc_localeconv = new java.lang.Class[]{java.lang.Integer.TYPE};
        c2jlocale.pclocaleconv = new java.lang.Class[0];
        // If a lookup fails, the exception is mapped to a Java exception and its stack trace
        // printed, and the slot field stays unassigned. An exception that cannot be mapped is
        // rethrown instead.
        try {
            c2jlocale.ConvertGroupingSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "cconvert_grouping", c2jlocale.pcconvert_grouping);
            c2jlocale.LocaleConvSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "c_localeconv", c2jlocale.pc_localeconv);
            c2jlocale.LocaleConvTableSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "clocaleconv", c2jlocale.pclocaleconv);
        } catch(Exception ex) {
            java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
            if ((object)mapped == null) { throw; }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // GroupingBase reserves 64 bytes for grouping conversion output, with GroupingCursor
        // starting at its beginning. TempLconv is 48 bytes, the same size requested for
        // c_cur_lconv.
        c2jlocale.GroupingBase = C2JRTBase.calloca(64);
        c2jlocale.GroupingCursor = 0;
        c2jlocale.TempLconv = C2JRTBase.calloca(48);
        // The per-locale blocks must exist before localesinit39 runs, because it copies their
        // addresses into the table. The requested sizes are 31 for monetary, 6 for numeric and 342
        // for time.
        c2jlocale.cc_collate_2 = c2jlocale.localesinit1(1);
        c2jlocale.cc_ctype_4 = c2jlocale.localesinit3(1);
        c2jlocale.cc_monetary_6 = c2jlocale.localesinit5(31);
        c2jlocale.cc_numeric_8 = c2jlocale.localesinit7(6);
        c2jlocale.cc_time_10 = c2jlocale.localesinit9(342);
        c2jlocale.cfran_monetary_12 = c2jlocale.localesinit11(31);
        c2jlocale.cfran_numeric_14 = c2jlocale.localesinit13(6);
        c2jlocale.cfran_time_16 = c2jlocale.localesinit15(342);
        c2jlocale.cgerm_monetary_18 = c2jlocale.localesinit17(31);
        c2jlocale.cgerm_numeric_20 = c2jlocale.localesinit19(6);
        c2jlocale.cgerm_time_22 = c2jlocale.localesinit21(342);
        c2jlocale.cital_monetary_24 = c2jlocale.localesinit23(31);
        c2jlocale.cital_time_26 = c2jlocale.localesinit25(342);
        c2jlocale.cspai_monetary_28 = c2jlocale.localesinit27(31);
        c2jlocale.cspai_time_30 = c2jlocale.localesinit29(342);
        c2jlocale.cuk_monetary_32 = c2jlocale.localesinit31(31);
        c2jlocale.cuk_time_34 = c2jlocale.localesinit33(342);
        c2jlocale.cusa_monetary_36 = c2jlocale.localesinit35(31);
        c2jlocale.cusa_numeric_38 = c2jlocale.localesinit37(6);
        // The locale names are assigned before c_lc_table is built for the same reason as the
        // blocks above.
        c2jlocale.strlocales2 = C2JRTBase.jtocstr("C");
        c2jlocale.strlocales3 = C2JRTBase.jtocstr("FRAN");
        c2jlocale.strlocales4 = C2JRTBase.jtocstr("GERM");
        c2jlocale.strlocales5 = C2JRTBase.jtocstr("ITAL");
        c2jlocale.strlocales6 = C2JRTBase.jtocstr("SPAI");
        c2jlocale.strlocales7 = C2JRTBase.jtocstr("UK");
        c2jlocale.strlocales8 = C2JRTBase.jtocstr("USA");
        c2jlocale.c_lc_table = c2jlocale.localesinit39(192);
        c2jlocale.pctime_buf_accent = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Character.TYPE};
        c2jlocale.pcset_time_buf = new java.lang.Class[]{java.lang.Integer.TYPE};
        c2jlocale.pctime_buf_array = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        c2jlocale.pcfindloc = new java.lang.Class[]{java.lang.Integer.TYPE};
        c2jlocale.pcsetloc1 = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        c2jlocale.pcsetlocale = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try {
            c2jlocale.TimeBufAccentSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "ctime_buf_accent", c2jlocale.pctime_buf_accent);
            c2jlocale.SetTimeBufSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "cset_time_buf", c2jlocale.pcset_time_buf);
            c2jlocale.TimeBufArraySlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "ctime_buf_array", c2jlocale.pctime_buf_array);
            c2jlocale.FindLocaleSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "cfindloc", c2jlocale.pcfindloc);
            c2jlocale.SetLocale1Slot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "csetloc1", c2jlocale.pcsetloc1);
            c2jlocale.SetLocaleSlot = C2JRTBase.getMethod(java.lang.Class.forName(c2jlocale.class_name, GetCallerId()), "csetlocale", c2jlocale.pcsetlocale);
        } catch(Exception ex) {
            java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
            if ((object)mapped == null) { throw; }
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // Every category starts pointing at the same "C" string. A first query for category 0
        // therefore finds all five equal and returns it without building a list.
        c2jlocale.strsetlocal2 = C2JRTBase.jtocstr("C");
        c2jlocale.clcn_collate_1 = c2jlocale.strsetlocal2;
        c2jlocale.clcn_ctype_2 = c2jlocale.strsetlocal2;
        c2jlocale.clcn_monetary_3 = c2jlocale.strsetlocal2;
        c2jlocale.clcn_numeric_4 = c2jlocale.strsetlocal2;
        c2jlocale.clcn_time_5 = c2jlocale.strsetlocal2;
        // The time buffer holds 320 bytes, with its write position starting at 0.
        c2jlocale.ctime_buf_6 = C2JRTBase.calloca(320);
        c2jlocale.ctime_buf_ptr_7 = 0;
        // The accent tables are built before setlocalinit16 reads their addresses into Cp850Table,
        // which is also the initial current code page.
        c2jlocale.ccp850_acute_9 = c2jlocale.setlocalinit8(4);
        c2jlocale.ccp850_grave_11 = c2jlocale.setlocalinit10(6);
        c2jlocale.ccp850_circumflex_13 = c2jlocale.setlocalinit12(4);
        c2jlocale.ccp850_dieresis_15 = c2jlocale.setlocalinit14(4);
        c2jlocale.Cp850Table = c2jlocale.setlocalinit16(16);
        c2jlocale.ccur_cp_18 = c2jlocale.Cp850Table;
        c2jlocale.strsetlocal3 = C2JRTBase.jtocstr("?");
        // Buf is the single 64-byte scratch buffer shared by queries and composite parsing. A
        // pointer that csetlocale returns into it is overwritten by the next call that builds a
        // name there.
        c2jlocale.Buf = C2JRTBase.calloca(64);
        c2jlocale.CatBuffer = c2jlocale.setlocalinit20(20);
        c2jlocale.strsetlocal4 = C2JRTBase.jtocstr(",");
        c2jlocale.strsetlocal5 = C2JRTBase.jtocstr("LANG");
    }

    /// <summary>
    /// Creates one LocaleCallerId on first use and returns the same instance afterwards. The
    /// Class.forName calls in the static constructor pass it as the caller identity.
    /// </summary>
    private static ikvm.@internal.CallerID GetCallerId()
    {
        if ((object)callerId == null)
        {
            callerId = new c2jlocale.LocaleCallerId();
        }
        return callerId;
    }

    /// <summary>
    /// An empty subclass whose instance identifies this class to the IKVM runtime as the caller.
    /// </summary>
    private sealed class LocaleCallerId : ikvm.@internal.CallerID
    {
        internal LocaleCallerId()
        {
        }
    }
}
