/*
 * Writes a fixed layout of byte runs into a block from C2JRTBase.calloca and returns the block's
 * base address, so callers reach each field at a known offset from the result. Text bytes go in
 * one setMEMBYTE call at a time, and short loops write zero bytes into the unused tail of most
 * fields, so each field has a fixed width. The method keeps no state of its own; everything it
 * produces lives in the returned block. The statements need not stay in their current order,
 * because no later write lands on an offset that an earlier write already filled, and the block
 * keeps the one byte written at each offset.
 */
using System.Runtime.CompilerServices;
internal partial class c2jlocale : c2japp {
    /// <summary>
    /// Takes the block size a in bytes and returns the block's base address b as an int. Every
    /// write goes to b plus a constant or loop-computed offset, and the highest is 341, in the last
    /// padding loop. So a must be at least 342 for all writes to land inside the block. NoInlining
    /// stops the JIT from folding this long body into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int localesinit21(int a)
    {
        // b is the origin of every offset below and is also the return value, so it must not be
        // reassigned anywhere in the method. The caller receives the block's address once the
        // method returns.
        int b = C2JRTBase.calloca(a);
        // The first run starts at offset 0 and continues one byte per call up to offset 46. The
        // value cast to sbyte from each call plays no part in what ends up in the block; only the
        // memory write matters.
        sbyte r23t1 = (sbyte)C2JRTBase.setMEMBYTE(b + 0, (byte)74);
        sbyte r23t2 = (sbyte)C2JRTBase.setMEMBYTE(b + 1, (byte)97);
        sbyte r23t3 = (sbyte)C2JRTBase.setMEMBYTE(b + 2, (byte)110);
        sbyte r23t5 = (sbyte)C2JRTBase.setMEMBYTE(b + 3, (byte)0);
        sbyte r23t6 = (sbyte)C2JRTBase.setMEMBYTE(b + 4, (byte)70);
        sbyte r23t7 = (sbyte)C2JRTBase.setMEMBYTE(b + 5, (byte)101);
        sbyte r23t8 = (sbyte)C2JRTBase.setMEMBYTE(b + 6, (byte)98);
        sbyte r23t10 = (sbyte)C2JRTBase.setMEMBYTE(b + 7, (byte)0);
        sbyte r23t11 = (sbyte)C2JRTBase.setMEMBYTE(b + 8, (byte)77);
        sbyte r23t12 = (sbyte)C2JRTBase.setMEMBYTE(b + 9, (byte)114);
        sbyte r23t13 = (sbyte)C2JRTBase.setMEMBYTE(b + 10, (byte)122);
        sbyte r23t15 = (sbyte)C2JRTBase.setMEMBYTE(b + 11, (byte)0);
        sbyte r23t16 = (sbyte)C2JRTBase.setMEMBYTE(b + 12, (byte)65);
        sbyte r23t17 = (sbyte)C2JRTBase.setMEMBYTE(b + 13, (byte)112);
        sbyte r23t18 = (sbyte)C2JRTBase.setMEMBYTE(b + 14, (byte)114);
        sbyte r23t20 = (sbyte)C2JRTBase.setMEMBYTE(b + 15, (byte)0);
        sbyte r23t21 = (sbyte)C2JRTBase.setMEMBYTE(b + 16, (byte)77);
        sbyte r23t22 = (sbyte)C2JRTBase.setMEMBYTE(b + 17, (byte)97);
        sbyte r23t23 = (sbyte)C2JRTBase.setMEMBYTE(b + 18, (byte)105);
        sbyte r23t25 = (sbyte)C2JRTBase.setMEMBYTE(b + 19, (byte)0);
        sbyte r23t26 = (sbyte)C2JRTBase.setMEMBYTE(b + 20, (byte)74);
        sbyte r23t27 = (sbyte)C2JRTBase.setMEMBYTE(b + 21, (byte)117);
        sbyte r23t28 = (sbyte)C2JRTBase.setMEMBYTE(b + 22, (byte)110);
        sbyte r23t30 = (sbyte)C2JRTBase.setMEMBYTE(b + 23, (byte)0);
        sbyte r23t31 = (sbyte)C2JRTBase.setMEMBYTE(b + 24, (byte)74);
        sbyte r23t32 = (sbyte)C2JRTBase.setMEMBYTE(b + 25, (byte)117);
        sbyte r23t33 = (sbyte)C2JRTBase.setMEMBYTE(b + 26, (byte)108);
        sbyte r23t35 = (sbyte)C2JRTBase.setMEMBYTE(b + 27, (byte)0);
        sbyte r23t36 = (sbyte)C2JRTBase.setMEMBYTE(b + 28, (byte)65);
        sbyte r23t37 = (sbyte)C2JRTBase.setMEMBYTE(b + 29, (byte)117);
        sbyte r23t38 = (sbyte)C2JRTBase.setMEMBYTE(b + 30, (byte)103);
        sbyte r23t40 = (sbyte)C2JRTBase.setMEMBYTE(b + 31, (byte)0);
        sbyte r23t41 = (sbyte)C2JRTBase.setMEMBYTE(b + 32, (byte)83);
        sbyte r23t42 = (sbyte)C2JRTBase.setMEMBYTE(b + 33, (byte)101);
        sbyte r23t43 = (sbyte)C2JRTBase.setMEMBYTE(b + 34, (byte)112);
        sbyte r23t45 = (sbyte)C2JRTBase.setMEMBYTE(b + 35, (byte)0);
        sbyte r23t46 = (sbyte)C2JRTBase.setMEMBYTE(b + 36, (byte)79);
        sbyte r23t47 = (sbyte)C2JRTBase.setMEMBYTE(b + 37, (byte)107);
        sbyte r23t48 = (sbyte)C2JRTBase.setMEMBYTE(b + 38, (byte)116);
        sbyte r23t50 = (sbyte)C2JRTBase.setMEMBYTE(b + 39, (byte)0);
        sbyte r23t51 = (sbyte)C2JRTBase.setMEMBYTE(b + 40, (byte)78);
        sbyte r23t52 = (sbyte)C2JRTBase.setMEMBYTE(b + 41, (byte)111);
        sbyte r23t53 = (sbyte)C2JRTBase.setMEMBYTE(b + 42, (byte)118);
        sbyte r23t55 = (sbyte)C2JRTBase.setMEMBYTE(b + 43, (byte)0);
        sbyte r23t56 = (sbyte)C2JRTBase.setMEMBYTE(b + 44, (byte)68);
        sbyte r23t57 = (sbyte)C2JRTBase.setMEMBYTE(b + 45, (byte)101);
        sbyte r23t58 = (sbyte)C2JRTBase.setMEMBYTE(b + 46, (byte)122);
        // Writing resumes at offset 48, so offset 47, just past the run above, keeps calloca's
        // zero here, and this run then goes on to offset 131. If this sequence were moved
        // ahead of the first one, the block would be the same, as the two share no offset.
        sbyte r23t59 = (sbyte)C2JRTBase.setMEMBYTE(b + 48, (byte)74);
        sbyte r23t48_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 49, (byte)97);
        sbyte r23t49_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 50, (byte)110);
        sbyte r23t50_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 51, (byte)117);
        sbyte r23t51_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 52, (byte)97);
        sbyte r23t52_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 53, (byte)114);
        sbyte r23t54_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 54, (byte)0);
        sbyte r23t55_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 55, (byte)70);
        sbyte r23t56_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 56, (byte)101);
        sbyte r23t57_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 57, (byte)98);
        sbyte r23t58_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 58, (byte)114);
        sbyte r23t59_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 59, (byte)117);
        sbyte r23t60 = (sbyte)C2JRTBase.setMEMBYTE(b + 60, (byte)97);
        sbyte r23t61 = (sbyte)C2JRTBase.setMEMBYTE(b + 61, (byte)114);
        sbyte r23t63 = (sbyte)C2JRTBase.setMEMBYTE(b + 62, (byte)0);
        sbyte r23t64 = (sbyte)C2JRTBase.setMEMBYTE(b + 63, (byte)77);
        sbyte r23t66 = (sbyte)C2JRTBase.setMEMBYTE(b + 64, (byte)92);
        sbyte r23t68 = (sbyte)C2JRTBase.setMEMBYTE(b + 65, (byte)34);
        sbyte r23t69 = (sbyte)C2JRTBase.setMEMBYTE(b + 66, (byte)97);
        sbyte r23t70 = (sbyte)C2JRTBase.setMEMBYTE(b + 67, (byte)114);
        sbyte r23t71 = (sbyte)C2JRTBase.setMEMBYTE(b + 68, (byte)122);
        sbyte r23t73 = (sbyte)C2JRTBase.setMEMBYTE(b + 69, (byte)0);
        sbyte r23t74 = (sbyte)C2JRTBase.setMEMBYTE(b + 70, (byte)65);
        sbyte r23t75 = (sbyte)C2JRTBase.setMEMBYTE(b + 71, (byte)112);
        sbyte r23t76 = (sbyte)C2JRTBase.setMEMBYTE(b + 72, (byte)114);
        sbyte r23t77 = (sbyte)C2JRTBase.setMEMBYTE(b + 73, (byte)105);
        sbyte r23t78 = (sbyte)C2JRTBase.setMEMBYTE(b + 74, (byte)108);
        sbyte r23t80 = (sbyte)C2JRTBase.setMEMBYTE(b + 75, (byte)0);
        sbyte r23t81 = (sbyte)C2JRTBase.setMEMBYTE(b + 76, (byte)77);
        sbyte r23t82 = (sbyte)C2JRTBase.setMEMBYTE(b + 77, (byte)97);
        sbyte r23t83 = (sbyte)C2JRTBase.setMEMBYTE(b + 78, (byte)105);
        sbyte r23t85 = (sbyte)C2JRTBase.setMEMBYTE(b + 79, (byte)0);
        sbyte r23t86 = (sbyte)C2JRTBase.setMEMBYTE(b + 80, (byte)74);
        sbyte r23t87 = (sbyte)C2JRTBase.setMEMBYTE(b + 81, (byte)117);
        sbyte r23t88 = (sbyte)C2JRTBase.setMEMBYTE(b + 82, (byte)110);
        sbyte r23t89 = (sbyte)C2JRTBase.setMEMBYTE(b + 83, (byte)105);
        sbyte r23t91 = (sbyte)C2JRTBase.setMEMBYTE(b + 84, (byte)0);
        // The run goes on at offset 85 with no restart and, together with the writes that
        // follow, reaches offset 131. The final contents of offsets 48 to 131 therefore come only
        // from this run. Offsets 0 to 46 keep the bytes from the very first run, which no later
        // write touches.
        sbyte r23t48_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 85, (byte)74);
        sbyte r23t49_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 86, (byte)117);
        sbyte r23t50_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 87, (byte)108);
        sbyte r23t51_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 88, (byte)105);
        sbyte r23t53_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 89, (byte)0);
        sbyte r23t54_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 90, (byte)65);
        sbyte r23t55_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 91, (byte)117);
        sbyte r23t56_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 92, (byte)103);
        sbyte r23t57_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 93, (byte)117);
        sbyte r23t58_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 94, (byte)115);
        sbyte r23t59_2 = (sbyte)C2JRTBase.setMEMBYTE(b + 95, (byte)116);
        sbyte r23t61_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 96, (byte)0);
        sbyte r23t62_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 97, (byte)83);
        sbyte r23t63_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 98, (byte)101);
        sbyte r23t64_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 99, (byte)112);
        sbyte r23t65_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 100, (byte)116);
        sbyte r23t66_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 101, (byte)101);
        sbyte r23t67_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 102, (byte)109);
        sbyte r23t68_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 103, (byte)98);
        sbyte r23t69_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 104, (byte)101);
        sbyte r23t70_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 105, (byte)114);
        sbyte r23t72_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 106, (byte)0);
        sbyte r23t73_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 107, (byte)79);
        sbyte r23t74_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 108, (byte)107);
        sbyte r23t75_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 109, (byte)116);
        sbyte r23t76_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 110, (byte)111);
        sbyte r23t77_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 111, (byte)98);
        sbyte r23t78_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 112, (byte)101);
        sbyte r23t79_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 113, (byte)114);
        sbyte r23t81_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 114, (byte)0);
        sbyte r23t82_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 115, (byte)78);
        sbyte r23t83_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 116, (byte)111);
        sbyte r23t84_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 117, (byte)118);
        sbyte r23t85_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 118, (byte)101);
        sbyte r23t86_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 119, (byte)109);
        sbyte r23t87_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 120, (byte)98);
        sbyte r23t88_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 121, (byte)101);
        sbyte r23t89_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 122, (byte)114);
        sbyte r23t91_1 = (sbyte)C2JRTBase.setMEMBYTE(b + 123, (byte)0);
        // These writes finish the run at offset 131. After it, offsets 132 through 144 get no
        // write at all from this method, so they keep the zeros the allocation left there. The
        // zero at 132 is what ends the last name for the reader.
        sbyte r23t92 = (sbyte)C2JRTBase.setMEMBYTE(b + 124, (byte)68);
        sbyte r23t93 = (sbyte)C2JRTBase.setMEMBYTE(b + 125, (byte)101);
        sbyte r23t94 = (sbyte)C2JRTBase.setMEMBYTE(b + 126, (byte)122);
        sbyte r23t95 = (sbyte)C2JRTBase.setMEMBYTE(b + 127, (byte)101);
        sbyte r23t96 = (sbyte)C2JRTBase.setMEMBYTE(b + 128, (byte)109);
        sbyte r23t97 = (sbyte)C2JRTBase.setMEMBYTE(b + 129, (byte)98);
        sbyte r23t98 = (sbyte)C2JRTBase.setMEMBYTE(b + 130, (byte)101);
        sbyte r23t99 = (sbyte)C2JRTBase.setMEMBYTE(b + 131, (byte)114);
        // The padding offset is computed as a bit position divided by 8: (1160 + i*8)/8 = 145 + i.
        // The division is exact, because 1160 and i*8 are both multiples of 8. So i from 0 to 30
        // zeroes the 31 bytes at offsets 145 through 175, just before the next field at 176.
        for (int i = 0; i <= 30; i++)
        {
            // One byte per iteration; the last pass, i = 30, gives (1160 + 240)/8 = 1400/8 = 175,
            // the final byte before offset 176.
            sbyte r23t100 = (sbyte)C2JRTBase.setMEMBYTE(b + (1160 + i * 8) / 8, (byte)0);
        }
        // The next field starts at offset 176, and its text runs to offset 195. With calloca's
        // zeros at 196 to 201 and the zero bytes written after them, this field fills the 32
        // bytes from 176 to 207.
        sbyte r23t101 = (sbyte)C2JRTBase.setMEMBYTE(b + 176, (byte)83);
        sbyte r23t102 = (sbyte)C2JRTBase.setMEMBYTE(b + 177, (byte)111);
        sbyte r23t104 = (sbyte)C2JRTBase.setMEMBYTE(b + 178, (byte)0);
        sbyte r23t105 = (sbyte)C2JRTBase.setMEMBYTE(b + 179, (byte)77);
        sbyte r23t106 = (sbyte)C2JRTBase.setMEMBYTE(b + 180, (byte)111);
        sbyte r23t108 = (sbyte)C2JRTBase.setMEMBYTE(b + 181, (byte)0);
        sbyte r23t109 = (sbyte)C2JRTBase.setMEMBYTE(b + 182, (byte)68);
        sbyte r23t110 = (sbyte)C2JRTBase.setMEMBYTE(b + 183, (byte)105);
        sbyte r23t112 = (sbyte)C2JRTBase.setMEMBYTE(b + 184, (byte)0);
        sbyte r23t113 = (sbyte)C2JRTBase.setMEMBYTE(b + 185, (byte)77);
        sbyte r23t114 = (sbyte)C2JRTBase.setMEMBYTE(b + 186, (byte)105);
        sbyte r23t116 = (sbyte)C2JRTBase.setMEMBYTE(b + 187, (byte)0);
        sbyte r23t117 = (sbyte)C2JRTBase.setMEMBYTE(b + 188, (byte)68);
        sbyte r23t118 = (sbyte)C2JRTBase.setMEMBYTE(b + 189, (byte)111);
        sbyte r23t120 = (sbyte)C2JRTBase.setMEMBYTE(b + 190, (byte)0);
        sbyte r23t121 = (sbyte)C2JRTBase.setMEMBYTE(b + 191, (byte)70);
        sbyte r23t122 = (sbyte)C2JRTBase.setMEMBYTE(b + 192, (byte)114);
        sbyte r23t124 = (sbyte)C2JRTBase.setMEMBYTE(b + 193, (byte)0);
        sbyte r23t125 = (sbyte)C2JRTBase.setMEMBYTE(b + 194, (byte)83);
        sbyte r23t126 = (sbyte)C2JRTBase.setMEMBYTE(b + 195, (byte)97);
        // (1616 + i_1*8)/8 = 202 + i_1, so six iterations zero offsets 202 through 207. This
        // closes the field begun at 176 exactly where the next field starts at 208.
        for (int i_1 = 0; i_1 <= 5; i_1++)
        {
            // The first pass writes offset 1616/8 = 202, and the last, i_1 = 5, writes (1616 +
            // 40)/8 = 207.
            sbyte r23t127 = (sbyte)C2JRTBase.setMEMBYTE(b + (1616 + i_1 * 8) / 8, (byte)0);
        }
        // A longer field begins at offset 208, and its text runs without a break to offset 266. At
        // 59 bytes, only the 84-byte run from 48 to 131 is longer.
        sbyte r23t128 = (sbyte)C2JRTBase.setMEMBYTE(b + 208, (byte)83);
        sbyte r23t129 = (sbyte)C2JRTBase.setMEMBYTE(b + 209, (byte)111);
        sbyte r23t130 = (sbyte)C2JRTBase.setMEMBYTE(b + 210, (byte)110);
        sbyte r23t131 = (sbyte)C2JRTBase.setMEMBYTE(b + 211, (byte)110);
        sbyte r23t132 = (sbyte)C2JRTBase.setMEMBYTE(b + 212, (byte)116);
        sbyte r23t133 = (sbyte)C2JRTBase.setMEMBYTE(b + 213, (byte)97);
        sbyte r23t134 = (sbyte)C2JRTBase.setMEMBYTE(b + 214, (byte)103);
        sbyte r23t136 = (sbyte)C2JRTBase.setMEMBYTE(b + 215, (byte)0);
        sbyte r23t137 = (sbyte)C2JRTBase.setMEMBYTE(b + 216, (byte)77);
        sbyte r23t138 = (sbyte)C2JRTBase.setMEMBYTE(b + 217, (byte)111);
        sbyte r23t139 = (sbyte)C2JRTBase.setMEMBYTE(b + 218, (byte)110);
        sbyte r23t140 = (sbyte)C2JRTBase.setMEMBYTE(b + 219, (byte)116);
        sbyte r23t141 = (sbyte)C2JRTBase.setMEMBYTE(b + 220, (byte)97);
        sbyte r23t142 = (sbyte)C2JRTBase.setMEMBYTE(b + 221, (byte)103);
        sbyte r23t144 = (sbyte)C2JRTBase.setMEMBYTE(b + 222, (byte)0);
        sbyte r23t145 = (sbyte)C2JRTBase.setMEMBYTE(b + 223, (byte)68);
        sbyte r23t146 = (sbyte)C2JRTBase.setMEMBYTE(b + 224, (byte)105);
        sbyte r23t147 = (sbyte)C2JRTBase.setMEMBYTE(b + 225, (byte)101);
        sbyte r23t148 = (sbyte)C2JRTBase.setMEMBYTE(b + 226, (byte)110);
        sbyte r23t149 = (sbyte)C2JRTBase.setMEMBYTE(b + 227, (byte)115);
        sbyte r23t150 = (sbyte)C2JRTBase.setMEMBYTE(b + 228, (byte)116);
        sbyte r23t151 = (sbyte)C2JRTBase.setMEMBYTE(b + 229, (byte)97);
        sbyte r23t152 = (sbyte)C2JRTBase.setMEMBYTE(b + 230, (byte)103);
        sbyte r23t154 = (sbyte)C2JRTBase.setMEMBYTE(b + 231, (byte)0);
        sbyte r23t155 = (sbyte)C2JRTBase.setMEMBYTE(b + 232, (byte)77);
        sbyte r23t156 = (sbyte)C2JRTBase.setMEMBYTE(b + 233, (byte)105);
        sbyte r23t157 = (sbyte)C2JRTBase.setMEMBYTE(b + 234, (byte)116);
        sbyte r23t158 = (sbyte)C2JRTBase.setMEMBYTE(b + 235, (byte)116);
        sbyte r23t159 = (sbyte)C2JRTBase.setMEMBYTE(b + 236, (byte)119);
        sbyte r23t160 = (sbyte)C2JRTBase.setMEMBYTE(b + 237, (byte)111);
        sbyte r23t161 = (sbyte)C2JRTBase.setMEMBYTE(b + 238, (byte)99);
        sbyte r23t162 = (sbyte)C2JRTBase.setMEMBYTE(b + 239, (byte)104);
        sbyte r23t164 = (sbyte)C2JRTBase.setMEMBYTE(b + 240, (byte)0);
        sbyte r23t165 = (sbyte)C2JRTBase.setMEMBYTE(b + 241, (byte)68);
        sbyte r23t166 = (sbyte)C2JRTBase.setMEMBYTE(b + 242, (byte)111);
        sbyte r23t167 = (sbyte)C2JRTBase.setMEMBYTE(b + 243, (byte)110);
        sbyte r23t168 = (sbyte)C2JRTBase.setMEMBYTE(b + 244, (byte)110);
        sbyte r23t169 = (sbyte)C2JRTBase.setMEMBYTE(b + 245, (byte)101);
        sbyte r23t170 = (sbyte)C2JRTBase.setMEMBYTE(b + 246, (byte)114);
        sbyte r23t171 = (sbyte)C2JRTBase.setMEMBYTE(b + 247, (byte)115);
        sbyte r23t172 = (sbyte)C2JRTBase.setMEMBYTE(b + 248, (byte)116);
        sbyte r23t173 = (sbyte)C2JRTBase.setMEMBYTE(b + 249, (byte)97);
        sbyte r23t174 = (sbyte)C2JRTBase.setMEMBYTE(b + 250, (byte)103);
        sbyte r23t176 = (sbyte)C2JRTBase.setMEMBYTE(b + 251, (byte)0);
        sbyte r23t177 = (sbyte)C2JRTBase.setMEMBYTE(b + 252, (byte)70);
        sbyte r23t178 = (sbyte)C2JRTBase.setMEMBYTE(b + 253, (byte)114);
        sbyte r23t179 = (sbyte)C2JRTBase.setMEMBYTE(b + 254, (byte)101);
        sbyte r23t180 = (sbyte)C2JRTBase.setMEMBYTE(b + 255, (byte)105);
        sbyte r23t181 = (sbyte)C2JRTBase.setMEMBYTE(b + 256, (byte)116);
        sbyte r23t182 = (sbyte)C2JRTBase.setMEMBYTE(b + 257, (byte)97);
        sbyte r23t183 = (sbyte)C2JRTBase.setMEMBYTE(b + 258, (byte)103);
        sbyte r23t185 = (sbyte)C2JRTBase.setMEMBYTE(b + 259, (byte)0);
        sbyte r23t186 = (sbyte)C2JRTBase.setMEMBYTE(b + 260, (byte)83);
        sbyte r23t187 = (sbyte)C2JRTBase.setMEMBYTE(b + 261, (byte)97);
        sbyte r23t188 = (sbyte)C2JRTBase.setMEMBYTE(b + 262, (byte)109);
        sbyte r23t189 = (sbyte)C2JRTBase.setMEMBYTE(b + 263, (byte)115);
        sbyte r23t190 = (sbyte)C2JRTBase.setMEMBYTE(b + 264, (byte)116);
        sbyte r23t191 = (sbyte)C2JRTBase.setMEMBYTE(b + 265, (byte)97);
        sbyte r23t192 = (sbyte)C2JRTBase.setMEMBYTE(b + 266, (byte)103);
        // (2184 + i_2*8)/8 = 273 + i_2, so fifteen iterations zero offsets 273 through 287. This
        // gives the field at 208 a fixed width of 80 bytes ending just before offset 288.
        for (int i_2 = 0; i_2 <= 14; i_2++)
        {
            // With i_2 = 14 the offset is (2184 + 112)/8 = 2296/8 = 287, the last byte of the
            // 80-byte field.
            sbyte r23t193 = (sbyte)C2JRTBase.setMEMBYTE(b + (2184 + i_2 * 8) / 8, (byte)0);
        }
        // Offsets 288 through 309 receive a 22-byte run with no gaps. It is the first field after
        // the longer text fields and sits directly after the padding ending at 287.
        sbyte r23t194 = (sbyte)C2JRTBase.setMEMBYTE(b + 288, (byte)37);
        sbyte r23t195 = (sbyte)C2JRTBase.setMEMBYTE(b + 289, (byte)65);
        sbyte r23t196 = (sbyte)C2JRTBase.setMEMBYTE(b + 290, (byte)44);
        sbyte r23t197 = (sbyte)C2JRTBase.setMEMBYTE(b + 291, (byte)32);
        sbyte r23t198 = (sbyte)C2JRTBase.setMEMBYTE(b + 292, (byte)37);
        sbyte r23t199 = (sbyte)C2JRTBase.setMEMBYTE(b + 293, (byte)100);
        sbyte r23t200 = (sbyte)C2JRTBase.setMEMBYTE(b + 294, (byte)46);
        sbyte r23t201 = (sbyte)C2JRTBase.setMEMBYTE(b + 295, (byte)32);
        sbyte r23t202 = (sbyte)C2JRTBase.setMEMBYTE(b + 296, (byte)37);
        sbyte r23t203 = (sbyte)C2JRTBase.setMEMBYTE(b + 297, (byte)66);
        sbyte r23t204 = (sbyte)C2JRTBase.setMEMBYTE(b + 298, (byte)32);
        sbyte r23t205 = (sbyte)C2JRTBase.setMEMBYTE(b + 299, (byte)37);
        sbyte r23t206 = (sbyte)C2JRTBase.setMEMBYTE(b + 300, (byte)89);
        sbyte r23t207 = (sbyte)C2JRTBase.setMEMBYTE(b + 301, (byte)32);
        sbyte r23t208 = (sbyte)C2JRTBase.setMEMBYTE(b + 302, (byte)37);
        sbyte r23t209 = (sbyte)C2JRTBase.setMEMBYTE(b + 303, (byte)72);
        sbyte r23t210 = (sbyte)C2JRTBase.setMEMBYTE(b + 304, (byte)46);
        sbyte r23t211 = (sbyte)C2JRTBase.setMEMBYTE(b + 305, (byte)37);
        sbyte r23t212 = (sbyte)C2JRTBase.setMEMBYTE(b + 306, (byte)77);
        sbyte r23t213 = (sbyte)C2JRTBase.setMEMBYTE(b + 307, (byte)46);
        sbyte r23t214 = (sbyte)C2JRTBase.setMEMBYTE(b + 308, (byte)37);
        sbyte r23t215 = (sbyte)C2JRTBase.setMEMBYTE(b + 309, (byte)83);
        // (2480 + i_3*8)/8 = 310 + i_3, so two iterations zero offsets 310 and 311. The field
        // starting at 288 therefore spans 24 bytes, and the next one can begin at 312.
        for (int i_3 = 0; i_3 <= 1; i_3++)
        {
            // The passes write offsets 2480/8 = 310 and 2488/8 = 311.
            sbyte r23t216 = (sbyte)C2JRTBase.setMEMBYTE(b + (2480 + i_3 * 8) / 8, (byte)0);
        }
        // An 8-byte run at offsets 312 through 319 starts the next field. It follows the previous
        // field's padding with no gap.
        sbyte r23t217 = (sbyte)C2JRTBase.setMEMBYTE(b + 312, (byte)37);
        sbyte r23t218 = (sbyte)C2JRTBase.setMEMBYTE(b + 313, (byte)100);
        sbyte r23t219 = (sbyte)C2JRTBase.setMEMBYTE(b + 314, (byte)46);
        sbyte r23t220 = (sbyte)C2JRTBase.setMEMBYTE(b + 315, (byte)37);
        sbyte r23t221 = (sbyte)C2JRTBase.setMEMBYTE(b + 316, (byte)109);
        sbyte r23t222 = (sbyte)C2JRTBase.setMEMBYTE(b + 317, (byte)46);
        sbyte r23t223 = (sbyte)C2JRTBase.setMEMBYTE(b + 318, (byte)37);
        sbyte r23t224 = (sbyte)C2JRTBase.setMEMBYTE(b + 319, (byte)89);
        // (2560 + i_4*8)/8 = 320 + i_4, so four iterations zero offsets 320 through 323. This
        // makes the field at 312 twelve bytes wide.
        for (int i_4 = 0; i_4 <= 3; i_4++)
        {
            // The last pass, i_4 = 3, writes (2560 + 24)/8 = 323.
            sbyte r23t225 = (sbyte)C2JRTBase.setMEMBYTE(b + (2560 + i_4 * 8) / 8, (byte)0);
        }
        // Offsets 324 through 331 hold another 8-byte run. It is the last text this method writes;
        // every later write stores zero.
        sbyte r23t226 = (sbyte)C2JRTBase.setMEMBYTE(b + 324, (byte)37);
        sbyte r23t227 = (sbyte)C2JRTBase.setMEMBYTE(b + 325, (byte)72);
        sbyte r23t228 = (sbyte)C2JRTBase.setMEMBYTE(b + 326, (byte)46);
        sbyte r23t229 = (sbyte)C2JRTBase.setMEMBYTE(b + 327, (byte)37);
        sbyte r23t230 = (sbyte)C2JRTBase.setMEMBYTE(b + 328, (byte)77);
        sbyte r23t231 = (sbyte)C2JRTBase.setMEMBYTE(b + 329, (byte)46);
        sbyte r23t232 = (sbyte)C2JRTBase.setMEMBYTE(b + 330, (byte)37);
        sbyte r23t233 = (sbyte)C2JRTBase.setMEMBYTE(b + 331, (byte)83);
        // (2656 + i_5*8)/8 = 332 + i_5 zeroes offsets 332 through 335. The field at 324 is then
        // twelve bytes wide, matching the layout of the field at 312.
        for (int i_5 = 0; i_5 <= 3; i_5++)
        {
            // The last pass, i_5 = 3, writes (2656 + 24)/8 = 2680/8 = 335, just before the
            // zero-only fields that follow.
            sbyte r23t234 = (sbyte)C2JRTBase.setMEMBYTE(b + (2656 + i_5 * 8) / 8, (byte)0);
        }
        // No text comes before this loop. (2688 + i_6*8)/8 = 336 + i_6 zeroes offsets 336 through
        // 338, a three-byte field this method leaves entirely zero.
        for (int i_6 = 0; i_6 <= 2; i_6++)
        {
            // The passes write offsets 336, 337 and 338. The first, 2688/8 = 336, follows directly
            // on the twelve-byte field that ends at 335.
            sbyte r23t235 = (sbyte)C2JRTBase.setMEMBYTE(b + (2688 + i_6 * 8) / 8, (byte)0);
        }
        // (2712 + i_7*8)/8 = 339 + i_7 zeroes offsets 339 through 341, a second three-byte field
        // left entirely zero. Offset 341 is the highest this method writes, so it sets the minimum
        // block size of 342 bytes.
        for (int i_7 = 0; i_7 <= 2; i_7++)
        {
            // The last pass, i_7 = 2, writes (2712 + 16)/8 = 2728/8 = 341.
            sbyte r23t236 = (sbyte)C2JRTBase.setMEMBYTE(b + (2712 + i_7 * 8) / 8, (byte)0);
        }
        // Returns the base address calloca gave, not an offset into it. Callers add the offsets
        // used above to this value to reach each field: for example, b + 176 for the field padded
        // out to 207, or b + 288 for the 24-byte field.
        return b;
    }
}
