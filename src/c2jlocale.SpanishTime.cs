/*
 * Builds a fixed-layout record inside a block taken from the runtime's simulated memory and
 * returns the block's address. The one method writes a single byte per call through
 * C2JRTBase.setMEMBYTE, always at the block's base plus a constant offset, so the layout depends
 * only on those constants and never on the size argument. Name lists come first, and each name
 * entry is followed by a single 0 byte. The pattern fields come after them, each closed by a
 * run of zero bytes written by a short loop. Anything that reads the record back has to use the
 * same offsets.
 */
using c2j.cspreruntime.jlc;
using c2j.cspreruntime.file2;

using IKVM.Attributes;

internal partial class c2jlocale : c2japp {

/// <summary>
/// Metadata attribute from IKVM.Attributes; the method body never reads it. The method takes the
/// number of bytes to request, allocates the block, fills it and returns its base address as an
/// int. Every write falls between offsets 0 and 341 whatever size is, and size goes to calloca with
/// no check. A caller asking for fewer than 342 bytes therefore still gets writes up to offset 341.
/// </summary>
[LineNumberTable(new byte[] {
        166, 171, 103, 98, 108, 108, 108, 108, 108, 108, 108, 108, 108, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 
        109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 109, 
        223, 3, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 
        112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 
        112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 
        112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 
        112, 112, 112, 112, 112, 112, 112, 112, 112, 223, 3, 112, 112, 112, 112, 112, 
        112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 112, 223, 2, 112, 112, 112, 
        112, 112, 112, 112, 112, 223, 2, 112, 112, 112, 112, 112, 112, 112, 112, 223, 
        2, 223, 2, 255, 2, 69
     })]
internal static int localesinit29(int size) {
    // calloca receives size unchanged and its result is the base address for every later write.
    // Because each write is buffer plus a literal constant, moving or lengthening one entry means
    // editing every offset after it, including the start values of the clearing loops below.
    int buffer = C2JRTBase.calloca(size);
    // Short entries start at offset 0. Each one is three bytes followed by the separator byte 0,
    // a stride of four, so entry k begins at offset 4*k. For example, entry 0 fills
    // offsets 0 to 3 and entry 2 begins at offset 8.
    sbyte written = (sbyte)C2JRTBase.setMEMBYTE(buffer+0, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+1, (byte)78);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+2, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+3, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+4, (byte)70);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+5, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+6, (byte)66);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+7, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+8, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+9, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+10, (byte)82);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+11, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+12, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+13, (byte)66);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+14, (byte)82);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+15, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+16, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+17, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+18, (byte)89);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+19, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+20, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+21, (byte)85);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+22, (byte)78);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+23, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+24, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+25, (byte)85);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+26, (byte)76);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+27, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+28, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+29, (byte)71);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+30, (byte)79);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+31, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+32, (byte)83);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+33, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+34, (byte)80);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+35, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+36, (byte)79);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+37, (byte)67);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+38, (byte)84);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+39, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+40, (byte)78);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+41, (byte)79);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+42, (byte)86);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+43, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+44, (byte)68);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+45, (byte)73);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+46, (byte)67);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+48, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+49, (byte)110);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+50, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+51, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+52, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+53, (byte)0);
    // From here the entries differ in length, so there is no fixed stride as in the first run. The
    // start of a given entry can only be found by walking past each earlier entry and its 0
    // separator, and changing one entry's length shifts every later offset.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+54, (byte)70);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+55, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+56, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+57, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+58, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+59, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+60, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+61, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+62, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+63, (byte)97);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+64, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+65, (byte)122);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+66, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+67, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+68, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+69, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+70, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+71, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+72, (byte)108);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+73, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+74, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+75, (byte)97);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+76, (byte)121);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+77, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+78, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+79, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+80, (byte)117);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+81, (byte)110);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+82, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+83, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+84, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+85, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+86, (byte)117);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+87, (byte)108);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+88, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+89, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+90, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+91, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+92, (byte)103);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+93, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+94, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+95, (byte)116);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+96, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+97, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+98, (byte)83);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+99, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+100, (byte)112);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+101, (byte)116);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+102, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+103, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+104, (byte)109);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+105, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+106, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+107, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+108, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+109, (byte)79);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+110, (byte)99);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+111, (byte)116);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+112, (byte)117);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+113, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+114, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+115, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+116, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+117, (byte)78);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+118, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+119, (byte)118);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+120, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+121, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+122, (byte)109);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+123, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+124, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+125, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+126, (byte)0);
    // This run goes on to offset 135, the last byte written in the first region. Offsets 136 to
    // 146 are never written by this method, so they keep whatever contents calloca gave the block.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+127, (byte)68);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+128, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+129, (byte)99);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+130, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+131, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+132, (byte)109);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+133, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+134, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+135, (byte)101);
    // index is shared by all seven clearing loops below. Each loop sets it back to 0 before it
    // runs, so no loop depends on where the previous one stopped.
    int index;
    // Clears 29 bytes ahead of the second name region. The expression is a bit offset divided by
    // 8, and since 1176 and 8*index are both multiples of 8 the division is exact. For index 0 it
    // gives 1176/8 = 147, and for index 28 it gives (1176+224)/8 = 175, so offsets 147 to 175
    // become zero and the next text write at 176 follows directly.
    for (index = 0; index<=28; index+=1) {
        // Only the low byte 0 is stored, one byte per iteration. Changing the loop bound or the
        // 1176 start moves the zeroed range without moving the text that follows, so both have to
        // be kept in step with the offset 176.
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(1176+8*index)/8, (byte)0);
    }
    // The second region starts at 176 with the same short layout as the first: three bytes, then
    // a 0 byte, stride four. The seven entries begin at 176, 180, 184, 188, 192, 196 and 200. An
    // entry k here starts at 176 + 4*k.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+176, (byte)68);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+177, (byte)79);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+178, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+179, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+180, (byte)76);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+181, (byte)85);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+182, (byte)78);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+183, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+184, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+185, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+186, (byte)82);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+187, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+188, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+189, (byte)73);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+190, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+191, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+192, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+193, (byte)85);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+194, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+195, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+196, (byte)86);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+197, (byte)73);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+198, (byte)69);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+199, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+200, (byte)83);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+201, (byte)65);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+202, (byte)66);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+208, (byte)68);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+209, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+210, (byte)109);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+211, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+212, (byte)110);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+213, (byte)103);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+214, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+215, (byte)0);
    // Entries in this part differ in length again, and each one still ends with a single 0 byte.
    // The last text byte of the region lands at offset 259; offsets 260 to 265 keep calloca's
    // zeros up to the zeroed range that starts at 266.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+216, (byte)76);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+217, (byte)117);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+218, (byte)110);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+219, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+220, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+221, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+222, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+223, (byte)97);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+224, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+225, (byte)116);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+226, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+227, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+228, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+229, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+230, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+231, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+232, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+233, (byte)99);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+234, (byte)111);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+235, (byte)108);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+236, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+237, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+238, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+239, (byte)74);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+240, (byte)117);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+241, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+242, (byte)118);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+243, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+244, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+245, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+246, (byte)86);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+247, (byte)105);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+248, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+249, (byte)114);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+250, (byte)110);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+251, (byte)101);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+252, (byte)115);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+253, (byte)0);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+254, (byte)83);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+255, (byte)97);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+256, (byte)98);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+257, (byte)97);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+258, (byte)100);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+259, (byte)111);
    // Clears the 22 bytes after the second name region. (2128+8*0)/8 = 266 and (2128+8*21)/8 =
    // 287, so offsets 266 to 287 become zero and the first pattern field begins at the next
    // offset, 288.
    for (index = 0; index<=21; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2128+8*index)/8, (byte)0);
    }
    // Unlike the name entries, the pattern fields carry no 0 separator. Each one ends where
    // the zero bytes written by the loop right after it begin. This first pattern takes 17 bytes,
    // offsets 288 to 304.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+288, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+289, (byte)100);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+290, (byte)32);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+291, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+292, (byte)66);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+293, (byte)32);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+294, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+295, (byte)89);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+296, (byte)32);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+297, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+298, (byte)72);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+299, (byte)58);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+300, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+301, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+302, (byte)58);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+303, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+304, (byte)83);
    // Zeroes offsets 305 to 311: (2440)/8 = 305 and (2440+48)/8 = 311. The 17 pattern bytes plus
    // these 7 zeros make the field 24 bytes wide, from 288 through 311, and the next field begins
    // at 312.
    for (index = 0; index<=6; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2440+8*index)/8, (byte)0);
    }
    // Second pattern field, eight bytes at offsets 312 to 319, written immediately after the
    // previous field's last zero byte.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+312, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+313, (byte)100);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+314, (byte)47);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+315, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+316, (byte)109);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+317, (byte)47);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+318, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+319, (byte)121);
    // Zeroes offsets 320 to 323: 2560/8 = 320 and (2560+24)/8 = 323. The field at 312 is therefore
    // 12 bytes wide, 8 bytes of text and 4 zeros, and the next field starts at 324.
    for (index = 0; index<=3; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2560+8*index)/8, (byte)0);
    }
    // Third pattern field, eight bytes at offsets 324 to 331. It has the same width and the same
    // four-byte zero tail as the field at 312.
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+324, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+325, (byte)72);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+326, (byte)58);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+327, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+328, (byte)77);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+329, (byte)58);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+330, (byte)37);
    written = (sbyte)C2JRTBase.setMEMBYTE(buffer+331, (byte)83);
    // Zeroes offsets 332 to 335: 2656/8 = 332 and (2656+24)/8 = 335. This closes the 12-byte field
    // that starts at 324.
    for (index = 0; index<=3; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2656+8*index)/8, (byte)0);
    }
    // Zeroes offsets 336 to 338: 2688/8 = 336 and (2688+16)/8 = 338. No text is written into this
    // range, so the field holds only zero bytes.
    for (index = 0; index<=2; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2688+8*index)/8, (byte)0);
    }
    // Zeroes offsets 339 to 341: 2712/8 = 339 and (2712+16)/8 = 341. Offset 341 is the highest
    // byte this method touches, which is why the requested size has to cover at least 342 bytes
    // for every write to stay inside it.
    for (index = 0; index<=2; index+=1) {
        written = (sbyte)C2JRTBase.setMEMBYTE(buffer+(2712+8*index)/8, (byte)0);
    }
    // Returns the base address calloca produced, not an offset. Readers reach each field by adding
    // the same constants used above. This method neither stores the address elsewhere nor releases
    // the block, so the returned value is its only reference to the block.
    return buffer;
}
}
