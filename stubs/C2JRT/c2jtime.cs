// Stand-in for the C2J runtime's c2jtime (outside code, base of c2jconv): time(), tzset, the
// local/GMT conversions of a time_t cell, and the strtol and itoa the cluster borrows from it.
using System;

internal class c2jtime : c2jmbyte
{
    static c2jtime()
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(c2jmbyte).TypeHandle);
    }

    public static void awf() { }

    // C's time(): seconds since 1970 GMT, also stored at tloc when it is not NULL.
    public static int ctime(int tloc)
    {
        int t = (int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
        if (tloc != 0) C2JRTBase.setMEMINT(tloc, t);
        return t;
    }

    public static void c_tzset()
    {
        C2JRTBase.setMEMINT(c2japp.c_tzset_flag, 1);
    }

    // The time_t at cell, read as local time, becomes GMT; isdst -1 lets the zone decide.
    public static void c_loc2gmt(int cell, int isdst)
    {
        DateTime local = new DateTime(1970, 1, 1).AddSeconds(C2JRTBase.getMEMINT(cell));
        TimeSpan offset = TimeZoneInfo.Local.GetUtcOffset(DateTime.SpecifyKind(local, DateTimeKind.Local));
        if (isdst == 0 && TimeZoneInfo.Local.IsDaylightSavingTime(DateTime.SpecifyKind(local, DateTimeKind.Local)))
            offset = TimeZoneInfo.Local.BaseUtcOffset;
        C2JRTBase.setMEMINT(cell, C2JRTBase.getMEMINT(cell) - (int)offset.TotalSeconds);
    }

    public static void c_gmt2loc(int cell)
    {
        DateTime utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(C2JRTBase.getMEMINT(cell));
        C2JRTBase.setMEMINT(cell, C2JRTBase.getMEMINT(cell) + (int)TimeZoneInfo.Local.GetUtcOffset(utc).TotalSeconds);
    }

    // strtol: blanks, a sign, a 0x prefix for radix 0 or 16, a leading 0 meaning octal for radix
    // 0; on overflow LONG_MAX or LONG_MIN with errno 34; *end is the first unread byte, or str
    // itself when no digit was read.
    public static int cstrtol(int str, int end, int radix)
    {
        int p = str;
        while (C2JRTBase.getMEMUBYTE(p) == ' ' || (C2JRTBase.getMEMUBYTE(p) >= 9 && C2JRTBase.getMEMUBYTE(p) <= 13)) p++;
        bool negative = C2JRTBase.getMEMUBYTE(p) == '-';
        if (negative || C2JRTBase.getMEMUBYTE(p) == '+') p++;
        if ((radix == 0 || radix == 16) && C2JRTBase.getMEMUBYTE(p) == '0' && (C2JRTBase.getMEMUBYTE(p + 1) | 32) == 'x')
        {
            radix = 16;
            p += 2;
        }
        if (radix == 0) radix = C2JRTBase.getMEMUBYTE(p) == '0' ? 8 : 10;
        long value = 0;
        bool any = false;
        if (radix >= 2 && radix <= 36)
        {
            while (true)
            {
                int c = C2JRTBase.getMEMUBYTE(p), d;
                if (c >= '0' && c <= '9') d = c - '0';
                else if ((c | 32) >= 'a' && (c | 32) <= 'z') d = (c | 32) - 'a' + 10;
                else break;
                if (d >= radix) break;
                value = Math.Min(value * radix + d, 2147483649L);
                any = true;
                p++;
            }
        }
        if (end != 0) C2JRTBase.setMEMINT(end, any ? p : str);
        if (value > (negative ? 2147483648L : int.MaxValue))
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
            return negative ? int.MinValue : int.MaxValue;
        }
        return (int)(negative ? -value : value);
    }

    // itoa: a '-' only in radix 10, other radixes show the value's 32 bits unsigned; returns buf.
    public static int c_itoa(int value, int buf, int radix)
    {
        long v = radix == 10 ? value : value & 0xFFFFFFFFL;
        int p = buf;
        if (v < 0)
        {
            C2JRTBase.setMEMBYTE(p++, (byte)'-');
            v = -v;
        }
        string digits = "";
        do
        {
            digits = "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(v % radix)] + digits;
            v /= radix;
        }
        while (v != 0);
        foreach (char c in digits) C2JRTBase.setMEMBYTE(p++, (byte)c);
        C2JRTBase.setMEMBYTE(p, (byte)0);
        return buf;
    }
}
