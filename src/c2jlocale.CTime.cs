/*
 * Builds a fixed locale table in the program's emulated memory and hands back its base address.
 * One method allocates a block of the requested size and fills it byte by byte at hard-coded
 * offsets from that base, writing character codes for each text entry. Between the text regions,
 * short counted loops write zero bytes to pad each region out to the next starting offset. Every
 * later region begins at an offset that is a multiple of four, and each padding loop ends exactly
 * where the next region starts. Callers must therefore read the table through these same fixed
 * offsets from the returned base.
 */
using ikvm.runtime;

internal partial class c2jlocale : c2japp
{
    /// <summary>
    /// Allocates a block of a bytes with C2JRTBase.calloca, writes the locale table into it and
    /// returns the block's base address. The highest offset written is b + 340, so a must be at
    /// least 341 for every write to land inside the block. The method reads no shared state and
    /// keeps none, so each call builds a fresh, separate copy at a new address.
    /// </summary>
    internal static int localesinit9(int a)
    {
        // b is an address in emulated memory, not a .NET array index. Every write below is
        // relative to b, so the layout depends only on the offsets and not on where calloca placed
        // the block.
        int b = C2JRTBase.calloca(a);

        // The first text region starts at offset 0. Each call stores one character code at b plus
        // a literal offset, and entries are laid end to end. The result of setMEMBYTE is cast to
        // sbyte only to be discarded, so the cast has no effect on memory. Moving any entry means
        // renumbering every later offset in this region by hand.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 0, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 1, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 2, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 3, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 4, 70);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 5, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 6, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 7, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 8, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 9, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 10, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 11, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 12, 65);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 13, 112);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 14, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 15, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 16, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 17, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 18, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 19, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 20, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 21, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 22, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 23, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 24, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 25, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 26, 108);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 27, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 28, 65);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 29, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 30, 103);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 31, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 32, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 33, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 34, 112);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 35, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 36, 79);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 37, 99);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 38, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 39, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 40, 78);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 41, 111);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 42, 118);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 43, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 44, 68);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 45, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 46, 99);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 48, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 49, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 50, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 51, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 52, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 53, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 54, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 55, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 56, 70);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 57, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 58, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 59, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 60, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 61, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 62, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 63, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 64, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 65, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 66, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 67, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 68, 99);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 69, 104);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 70, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 71, 65);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 72, 112);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 73, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 74, 105);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 75, 108);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 76, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 77, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 78, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 79, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 80, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 81, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 82, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 83, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 84, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 85, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 86, 74);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 87, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 88, 108);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 89, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 90, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 91, 65);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 92, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 93, 103);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 94, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 95, 115);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 96, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 97, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 98, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 99, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 100, 112);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 101, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 102, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 103, 109);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 104, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 105, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 106, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 107, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 108, 79);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 109, 99);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 110, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 111, 111);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 112, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 113, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 114, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 115, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 116, 78);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 117, 111);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 118, 118);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 119, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 120, 109);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 121, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 122, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 123, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 124, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 125, 68);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 126, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 127, 99);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 128, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 129, 109);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 130, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 131, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 132, 114);
        // c is declared once and reused by all five padding loops. Each loop resets it to 0 first,
        // so no loop depends on the value the previous loop left behind.
        int c = 0;
        // The address is written as a bit offset divided by 8. Because 1152 and c * 8 are both
        // multiples of 8, the division never truncates and gives exactly 144 + c. For example, c =
        // 5 gives (1152 + 40) / 8 = 149. With c running from 0 to 31, this writes 32 zero bytes at
        // offsets 144 through 175, which closes the first region right before 176.
        for (; c <= 31; c++) _ = (sbyte)C2JRTBase.setMEMBYTE(b + (1152 + c * 8) / 8, 0);
        // The second text region starts at offset 176, the first byte after the padding above,
        // which is a multiple of four. The short names run end to end to 202 and the full names
        // from 208 to 263; the bytes between and after them keep calloca's zeros.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 176, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 177, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 178, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 179, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 180, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 181, 111);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 182, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 183, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 184, 84);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 185, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 186, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 187, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 188, 87);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 189, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 190, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 191, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 192, 84);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 193, 104);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 194, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 195, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 196, 70);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 197, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 198, 105);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 199, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 200, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 201, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 202, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 208, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 209, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 210, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 211, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 212, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 213, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 214, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 215, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 216, 111);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 217, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 218, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 219, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 220, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 221, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 222, 84);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 223, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 224, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 225, 115);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 226, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 227, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 228, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 229, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 230, 87);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 231, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 232, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 233, 110);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 234, 101);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 235, 115);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 236, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 237, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 238, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 239, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 240, 84);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 241, 104);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 242, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 243, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 244, 115);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 245, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 246, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 247, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 248, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 249, 70);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 250, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 251, 105);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 252, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 253, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 254, 121);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 255, 0);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 256, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 257, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 258, 116);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 259, 117);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 260, 114);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 261, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 262, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 263, 121);
        // Reset before the second padding loop. Leaving c at 32 from the previous loop would make
        // this loop skip entirely.
        c = 0;
        // 2160 / 8 = 270, so c from 0 to 17 zeroes offsets 270 through 287: 18 bytes. The last
        // text byte above sits at 263, and 264 through 269 are never written, so they keep
        // calloca's zeros; padding stops one byte short of 288, where the next region begins. If
        // the text above grows past 269, both the start constant and the loop bound must change.
        for (; c <= 17; c++) _ = (sbyte)C2JRTBase.setMEMBYTE(b + (2160 + c * 8) / 8, 0);
        // A 20-byte region occupying offsets 288 through 307. Unlike the name regions, it is a
        // single entry. Its end is fixed by the next padding loop, which starts at 308.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 288, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 289, 97);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 290, 32);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 291, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 292, 98);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 293, 32);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 294, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 295, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 296, 32);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 297, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 298, 72);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 299, 58);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 300, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 301, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 302, 58);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 303, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 304, 83);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 305, 32);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 306, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 307, 89);
        // Reset for the third padding loop.
        c = 0;
        // 2464 / 8 = 308, and c from 0 to 3 zeroes offsets 308 through 311. This pads the 20-byte
        // region above to 24 bytes, so the next region starts on the four-byte boundary at 312.
        for (; c <= 3; c++) _ = (sbyte)C2JRTBase.setMEMBYTE(b + (2464 + c * 8) / 8, 0);
        // An eight-byte region at offsets 312 through 319, directly after the padding. Eight is
        // already a multiple of four, so the following padding begins at 320.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 312, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 313, 109);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 314, 47);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 315, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 316, 100);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 317, 47);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 318, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 319, 121);
        // Reset for the fourth padding loop.
        c = 0;
        // 2560 / 8 = 320, so this zeroes offsets 320 through 323. That leaves four zero bytes
        // between this region and the next one at 324.
        for (; c <= 3; c++) _ = (sbyte)C2JRTBase.setMEMBYTE(b + (2560 + c * 8) / 8, 0);
        // An eight-byte region at offsets 324 through 331. Its layout mirrors the region at 312:
        // the same length, followed by a four-byte run of zeros.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 324, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 325, 72);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 326, 58);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 327, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 328, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 329, 58);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 330, 37);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 331, 83);
        // Reset for the last padding loop.
        c = 0;
        // 2656 / 8 = 332, so c from 0 to 3 zeroes offsets 332 through 335. The last region
        // therefore starts on the four-byte boundary at 336.
        for (; c <= 3; c++) _ = (sbyte)C2JRTBase.setMEMBYTE(b + (2656 + c * 8) / 8, 0);
        // The final writes touch offsets 336, 337, 339 and 340. Offset 338 is not written by this
        // method, so its content is whatever the allocation at the top left there. Offset 340 is
        // the highest byte this method writes, which is why a must be at least 341.
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 336, 65);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 337, 77);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 339, 80);
        _ = (sbyte)C2JRTBase.setMEMBYTE(b + 340, 77);
        // Only the base address is returned, not a size or a table of region offsets. Readers must
        // locate each region through the same fixed offsets used above, so any change to the
        // layout here has to be matched wherever those offsets are read.
        return b;
    }
}
