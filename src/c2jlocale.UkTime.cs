/*
 * Reserves a block of emulated memory through C2JRTBase.calloca and fills it with fixed byte runs,
 * then returns the block's start address as an int. Every byte is stored one at a time with
 * setMEMBYTE at buffer plus a constant offset, so the layout is set entirely by those offsets and
 * nothing depends on input except the size passed to calloca. Several runs are followed by short
 * loops that store zero over the bytes directly after them. No state is kept between calls: each
 * call asks calloca for a block and writes it afresh.
 */
using System.Runtime.CompilerServices;
using C2JRT;
using C2JApp;

/// <summary>
/// Declares no fields; its one method uses only the static memory helpers of C2JRTBase, so it is
/// called without an instance.
/// </summary>
internal partial class c2jlocale : c2japp
{
    /// <summary>
    /// The JIT is told never to inline this method, so each call runs it in its own frame instead
    /// of copying its several hundred stores into the caller.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.NoInlining)]
    internal static int localesinit33(int size)
    {
        // Every later store adds its offset to this address, so it must stay unchanged until the
        // return, where it is also the value handed back.
        int buffer = C2JRT.C2JRTBase.calloca(size);
        // The result of each setMEMBYTE call is cast to sbyte and discarded with the underscore,
        // so only the byte written into memory matters. This first run spans offsets 0 through 46
        // and holds twelve three-byte entries. Each entry is followed by a single 0 byte, giving a
        // stride of four: 0–2, zero at 3, then 4–6, and so on.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (0), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (1), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (2), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (3), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (4), (byte)(70))); // <1> = (byte)70
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (5), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (6), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (7), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (8), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (9), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (10), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (11), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (12), (byte)(65))); // <1> = (byte)65
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (13), (byte)(112))); // <1> = (byte)112
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (14), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (15), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (16), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (17), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (18), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (19), (byte)(0))); // <1> = (byte)0
        // Offset 20 starts the sixth entry, since 4 × 5 = 20, so any entry's start in this run is
        // four times its zero-based position.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (20), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (21), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (22), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (23), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (24), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (25), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (26), (byte)(108))); // <1> = (byte)108
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (27), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (28), (byte)(65))); // <1> = (byte)65
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (29), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (30), (byte)(103))); // <1> = (byte)103
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (31), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (32), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (33), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (34), (byte)(112))); // <1> = (byte)112
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (35), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (36), (byte)(79))); // <1> = (byte)79
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (37), (byte)(99))); // <1> = (byte)99
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (38), (byte)(116))); // <1> = (byte)116
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (39), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (40), (byte)(78))); // <1> = (byte)78
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (41), (byte)(111))); // <1> = (byte)111
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (42), (byte)(118))); // <1> = (byte)118
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (43), (byte)(0))); // <1> = (byte)0
        // Offsets 44 to 46 hold the last three-byte entry of the run, and no 0 byte is stored
        // after it.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (44), (byte)(68))); // <1> = (byte)68
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (45), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (46), (byte)(99))); // <1> = (byte)99
        // A run covering offsets 48 through 132, with entries of varying length. The first six
        // entries are closed by a 0 byte, at 55, 64, 70, 76, 80 and 85. Because the lengths vary,
        // an entry's start is found by walking past the earlier zeros, not by a fixed stride: for
        // example, the second entry starts at 56, right after the zero at 55.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (48), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (49), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (50), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (51), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (52), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (53), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (54), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (55), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (56), (byte)(70))); // <1> = (byte)70
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (57), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (58), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (59), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (60), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (61), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (62), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (63), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (64), (byte)(0))); // <1> = (byte)0
        // This entry occupies 65 to 69, and its zero sits at 70.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (65), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (66), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (67), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (68), (byte)(99))); // <1> = (byte)99
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (69), (byte)(104))); // <1> = (byte)104
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (70), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (71), (byte)(65))); // <1> = (byte)65
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (72), (byte)(112))); // <1> = (byte)112
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (73), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (74), (byte)(105))); // <1> = (byte)105
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (75), (byte)(108))); // <1> = (byte)108
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (76), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (77), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (78), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (79), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (80), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (81), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (82), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (83), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (84), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (85), (byte)(0))); // <1> = (byte)0
        // The same run goes on from offset 86 and reaches 132. A 0 byte follows each entry at
        // 90, 97, 107, 115 and 124. The final entry, 125 to 132, has no 0 stored after it.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (86), (byte)(74))); // <1> = (byte)74
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (87), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (88), (byte)(108))); // <1> = (byte)108
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (89), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (90), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (91), (byte)(65))); // <1> = (byte)65
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (92), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (93), (byte)(103))); // <1> = (byte)103
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (94), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (95), (byte)(115))); // <1> = (byte)115
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (96), (byte)(116))); // <1> = (byte)116
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (97), (byte)(0))); // <1> = (byte)0
        // This entry runs nine bytes, from 98 to 106, and its zero is at 107.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (98), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (99), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (100), (byte)(112))); // <1> = (byte)112
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (101), (byte)(116))); // <1> = (byte)116
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (102), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (103), (byte)(109))); // <1> = (byte)109
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (104), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (105), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (106), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (107), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (108), (byte)(79))); // <1> = (byte)79
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (109), (byte)(99))); // <1> = (byte)99
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (110), (byte)(116))); // <1> = (byte)116
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (111), (byte)(111))); // <1> = (byte)111
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (112), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (113), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (114), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (115), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (116), (byte)(78))); // <1> = (byte)78
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (117), (byte)(111))); // <1> = (byte)111
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (118), (byte)(118))); // <1> = (byte)118
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (119), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (120), (byte)(109))); // <1> = (byte)109
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (121), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (122), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (123), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (124), (byte)(0))); // <1> = (byte)0
        // Offset 132 is the last byte stored below 144. Offsets 133 through 143 are not written by
        // this method.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (125), (byte)(68))); // <1> = (byte)68
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (126), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (127), (byte)(99))); // <1> = (byte)99
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (128), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (129), (byte)(109))); // <1> = (byte)109
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (130), (byte)(98))); // <1> = (byte)98
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (131), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (132), (byte)(114))); // <1> = (byte)114
        // index is shared by every loop below and is set back to 0 before each one, because each
        // loop exits with index already past its own limit.
        int index = 0;
        // The <= test runs index from 0 through 31 inclusive, which is 32 passes: one more than
        // the limit.
        for (; (index) <= (31); index += 1)
        {
            // The division applies to the whole sum, so the target is buffer + (1152 + 8 × index)
            // / 8 = buffer + 144 + index. Both terms are multiples of 8, so integer division drops
            // nothing. Index 0 gives offset 144 and index 31 gives 175, zeroing the 32 bytes right
            // before the run at 176.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((1152) + ((index) * (8))) / 8, (byte)(0)));
        }
        // A run from 176 through 202 of seven three-byte entries, each but the last followed by
        // a 0 byte, with a stride of four: 176–178, zero at 179, 180–182, and so on up to 200–202.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (176), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (177), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (178), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (179), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (180), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (181), (byte)(111))); // <1> = (byte)111
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (182), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (183), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (184), (byte)(84))); // <1> = (byte)84
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (185), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (186), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (187), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (188), (byte)(87))); // <1> = (byte)87
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (189), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (190), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (191), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (192), (byte)(84))); // <1> = (byte)84
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (193), (byte)(104))); // <1> = (byte)104
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (194), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (195), (byte)(0))); // <1> = (byte)0
        // Offsets 196–198 are the sixth entry, and 199 is this run's last 0 byte.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (196), (byte)(70))); // <1> = (byte)70
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (197), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (198), (byte)(105))); // <1> = (byte)105
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (199), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (200), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (201), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + (202), (byte)(116))); // <1> = (byte)116
        // A run from 208 through 263 of seven entries of varying length. Zeros close them at
        // 214, 221, 229, 239, 248 and 255. The last entry, 256 to 263, has no 0 stored after it.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (208), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (209), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (210), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (211), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (212), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (213), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (214), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (215), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (216), (byte)(111))); // <1> = (byte)111
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (217), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (218), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (219), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (220), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (221), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (222), (byte)(84))); // <1> = (byte)84
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (223), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (224), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (225), (byte)(115))); // <1> = (byte)115
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (226), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (227), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (228), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (229), (byte)(0))); // <1> = (byte)0
        // This nine-byte entry spans 230 to 238, so its zero falls at 239.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (230), (byte)(87))); // <1> = (byte)87
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (231), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (232), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (233), (byte)(110))); // <1> = (byte)110
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (234), (byte)(101))); // <1> = (byte)101
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (235), (byte)(115))); // <1> = (byte)115
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (236), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (237), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (238), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (239), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (240), (byte)(84))); // <1> = (byte)84
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (241), (byte)(104))); // <1> = (byte)104
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (242), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (243), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (244), (byte)(115))); // <1> = (byte)115
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (245), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (246), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (247), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (248), (byte)(0))); // <1> = (byte)0
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (249), (byte)(70))); // <1> = (byte)70
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (250), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (251), (byte)(105))); // <1> = (byte)105
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (252), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (253), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (254), (byte)(121))); // <1> = (byte)121
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (255), (byte)(0))); // <1> = (byte)0
        // Offset 256 begins the final entry of the run, which ends at 263.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (256), (byte)(83))); // <1> = (byte)83
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (257), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (258), (byte)(116))); // <1> = (byte)116
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (259), (byte)(117))); // <1> = (byte)117
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (260), (byte)(114))); // <1> = (byte)114
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (261), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (262), (byte)(97))); // <1> = (byte)97
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (263), (byte)(121))); // <1> = (byte)121
        // The previous loop left index at 32, which already fails index <= 17, so without this
        // reset the next loop would store nothing.
        index = 0;
        // Eighteen passes, index 0 through 17.
        for (; (index) <= (17); index += 1)
        {
            // (2160 + 8 × index) / 8 = 270 + index, so this zeroes offsets 270 through 287, up to
            // the run starting at 288. Offsets 264 to 269, after the run ending at 263, keep
            // calloca's zeros.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2160) + ((index) * (8))) / 8, (byte)(0)));
        }
        // A run from 288 through 304 with no 0 bytes. Offset 296 splits it into two
        // eight-byte groups, 288–295 and 297–304. Below, those same two groups are stored again on
        // their own, byte for byte, at 312–319 and 324–331.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (288), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (289), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (290), (byte)(47))); // <1> = (byte)47
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (291), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (292), (byte)(109))); // <1> = (byte)109
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (293), (byte)(47))); // <1> = (byte)47
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (294), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (295), (byte)(121))); // <1> = (byte)121
        // Offset 296 holds the single byte between the two eight-byte groups of this run.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (296), (byte)(32))); // <1> = (byte)32
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (297), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (298), (byte)(72))); // <1> = (byte)72
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (299), (byte)(58))); // <1> = (byte)58
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (300), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (301), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (302), (byte)(58))); // <1> = (byte)58
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (303), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (304), (byte)(83))); // <1> = (byte)83
        // The loop before left index at 18, past this loop's limit of 6, hence the reset.
        index = 0;
        // Seven passes, index 0 through 6.
        for (; (index) <= (6); index += 1)
        {
            // 2440 / 8 = 305, so offsets 305 through 311 become zero. That fills from just after
            // the run ending at 304 up to 312, where the next run starts.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2440) + ((index) * (8))) / 8, (byte)(0)));
        }
        // Eight bytes at 312–319, identical to the first group of the run at 288.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (312), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (313), (byte)(100))); // <1> = (byte)100
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (314), (byte)(47))); // <1> = (byte)47
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (315), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (316), (byte)(109))); // <1> = (byte)109
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (317), (byte)(47))); // <1> = (byte)47
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (318), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (319), (byte)(121))); // <1> = (byte)121
        // index is 7 here after the last loop and must be set back to 0.
        index = 0;
        // Four passes, index 0 through 3.
        for (; (index) <= (3); index += 1)
        {
            // 2560 / 8 = 320, so offsets 320 to 323 are zeroed, up to the run that starts at 324.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2560) + ((index) * (8))) / 8, (byte)(0)));
        }
        // Eight bytes at 324–331, identical to the second group of the run at 288.
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (324), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (325), (byte)(72))); // <1> = (byte)72
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (326), (byte)(58))); // <1> = (byte)58
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (327), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (328), (byte)(77))); // <1> = (byte)77
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (329), (byte)(58))); // <1> = (byte)58
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (330), (byte)(37))); // <1> = (byte)37
        _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE((buffer) + (331), (byte)(83))); // <1> = (byte)83
        // The previous loop ended with index at 4, which fails index <= 3, so it is reset.
        index = 0;
        for (; (index) <= (3); index += 1)
        {
            // 2656 / 8 = 332, so this zeroes offsets 332 to 335, directly after the run ending at
            // 331.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2656) + ((index) * (8))) / 8, (byte)(0)));
        }
        // Reset again: index ends at 4, which fails index <= 2.
        index = 0;
        for (; (index) <= (2); index += 1)
        {
            // 2688 / 8 = 336, and three passes zero offsets 336, 337 and 338.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2688) + ((index) * (8))) / 8, (byte)(0)));
        }
        // index ends at 3 after the loop before, so it is reset to 0 again.
        index = 0;
        for (; (index) <= (2); index += 1)
        {
            // 2712 / 8 = 339, so this zeroes offsets 339 to 341. Offset 341 is the highest byte
            // the method touches, which sets the 342-byte minimum for size.
            _ = (sbyte)(C2JRT.C2JRTBase.setMEMBYTE(buffer + ((2712) + ((index) * (8))) / 8, (byte)(0)));
        }
        // Only the start address leaves this method. Nothing else records where the runs lie; the
        // layout is defined solely by the constant offsets in the stores above.
        return buffer;
    }
}
