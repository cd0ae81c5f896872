/*
 * Writes a fixed set of byte values into a newly allocated block of program memory and returns the
 * block's int address. The block is a set of text runs, each starting at a fixed offset from the
 * start, and runs of zero writes fill the bytes between some of them. Every write goes through
 * C2JRTBase.setMEMBYTE with the address buffer + offset, and the order of the writes does not
 * matter because no run starts on bytes that an earlier run already set. Callers reach each run by
 * adding the same offsets to the returned address. The highest offset written is 341.
 */
using java.awt;
using java.io;


// Generated from C++ with C2J

partial class c2jlocale: c2japp {
///////////////////////////////////////////////////////////

internal static  int  localesinit25( int  size ){
    // Gets the block from C2JRTBase.calloca as a plain int address, so every later address is
    // ordinary int addition on buffer. The writes reach offset 341, so a size below 342 leaves the
    // last writes outside the requested block. The method never checks size against these offsets.
    int  buffer = C2JRTBase.calloca( size );
    // The first run covers offsets 0 to 46. It holds twelve entries of three value bytes each,
    // with a single 0 byte between entries. For example, offsets 0–2 are the first entry, 3 is
    // the zero, and the next entry starts at 4.
    sbyte x = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 0 ), (byte) (71) ) );
    sbyte x1 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 1 ), (byte) (69) ) );
    sbyte x2 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 2 ), (byte) (78) ) );
    // Offset 3 gets 0. This same zero comes after every entry of this run except the last, so
    // each entry starts four bytes after the one before it.
    sbyte x4 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 3 ), (byte) (0) ) );
    sbyte x5 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 4 ), (byte) (70) ) );
    sbyte x6 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 5 ), (byte) (69) ) );
    sbyte x7 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 6 ), (byte) (66) ) );
    sbyte x9 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 7 ), (byte) (0) ) );
    sbyte x10 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 8 ), (byte) (77) ) );
    sbyte x11 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 9 ), (byte) (65) ) );
    sbyte x12 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 10 ), (byte) (82) ) );
    sbyte x14 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 11 ), (byte) (0) ) );
    sbyte x15 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 12 ), (byte) (65) ) );
    sbyte x16 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 13 ), (byte) (80) ) );
    sbyte x17 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 14 ), (byte) (82) ) );
    sbyte x19 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 15 ), (byte) (0) ) );
    sbyte x20 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 16 ), (byte) (77) ) );
    sbyte x21 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 17 ), (byte) (65) ) );
    sbyte x22 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 18 ), (byte) (71) ) );
    sbyte x24 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 19 ), (byte) (0) ) );
    sbyte x25 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 20 ), (byte) (71) ) );
    sbyte x26 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 21 ), (byte) (73) ) );
    sbyte x27 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 22 ), (byte) (85) ) );
    sbyte x29 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 23 ), (byte) (0) ) );
    sbyte x30 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 24 ), (byte) (76) ) );
    sbyte x31 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 25 ), (byte) (85) ) );
    sbyte x32 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 26 ), (byte) (71) ) );
    sbyte x34 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 27 ), (byte) (0) ) );
    sbyte x35 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 28 ), (byte) (65) ) );
    sbyte x36 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 29 ), (byte) (71) ) );
    sbyte x37 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 30 ), (byte) (79) ) );
    // Offset 44 starts the twelfth entry, since 11 entries times 4 bytes is 44.
    sbyte x39 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 31 ), (byte) (0) ) );
    sbyte x40 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 32 ), (byte) (83) ) );
    sbyte x41 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 33 ), (byte) (69) ) );
    sbyte x42 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 34 ), (byte) (84) ) );
    sbyte x44 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 35 ), (byte) (0) ) );
    sbyte x45 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 36 ), (byte) (79) ) );
    sbyte x46 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 37 ), (byte) (84) ) );
    sbyte x47 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 38 ), (byte) (84) ) );
    sbyte x49 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 39 ), (byte) (0) ) );
    sbyte x50 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 40 ), (byte) (78) ) );
    sbyte x51 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 41 ), (byte) (79) ) );
    sbyte x52 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 42 ), (byte) (86) ) );
    sbyte x54 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 43 ), (byte) (0) ) );
    sbyte x55 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 44 ), (byte) (68) ) );
    sbyte x56 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 45 ), (byte) (73) ) );
    // Offset 46 ends the run. No 0 byte follows the last entry, so offset 47 is the first
    // byte this run leaves unwritten; it keeps calloca's zero.
    sbyte x57 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (0 + 46 ), (byte) (67) ) );
    // The next run is addressed as 48 + k, so it starts at offset 48. That falls past the 47
    // bytes the first run reached, so no offset is written twice here. This run ends at 48 +
    // 92 = 140.
    sbyte x58 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 0 ), (byte) (103) ) );
    sbyte x59 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 1 ), (byte) (101) ) );
    sbyte x60 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 2 ), (byte) (110) ) );
    sbyte x61 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 3 ), (byte) (110) ) );
    sbyte x62 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 4 ), (byte) (97) ) );
    sbyte x63 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 5 ), (byte) (105) ) );
    sbyte x64 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 6 ), (byte) (111) ) );
    // The 0 byte at offset 55 ends the first entry of this run. Entries here have
    // differing lengths, not three bytes each, so entry starts must be found by scanning for the
    // zero rather than by a fixed stride.
    sbyte x66 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 7 ), (byte) (0) ) );
    sbyte x67 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 8 ), (byte) (102) ) );
    sbyte x68 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 9 ), (byte) (101) ) );
    sbyte x69 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 10 ), (byte) (98) ) );
    sbyte x70 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 11 ), (byte) (98) ) );
    sbyte x71 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 12 ), (byte) (114) ) );
    sbyte x72 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 13 ), (byte) (97) ) );
    sbyte x73 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 14 ), (byte) (105) ) );
    sbyte x74 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 15 ), (byte) (111) ) );
    sbyte x76 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 16 ), (byte) (0) ) );
    sbyte x77 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 17 ), (byte) (109) ) );
    sbyte x78 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 18 ), (byte) (97) ) );
    sbyte x79 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 19 ), (byte) (114) ) );
    sbyte x80 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 20 ), (byte) (122) ) );
    sbyte x81 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 21 ), (byte) (111) ) );
    sbyte x83 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 22 ), (byte) (0) ) );
    sbyte x84 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 23 ), (byte) (97) ) );
    sbyte x85 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 24 ), (byte) (112) ) );
    sbyte x86 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 25 ), (byte) (114) ) );
    sbyte x87 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 26 ), (byte) (105) ) );
    sbyte x88 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 27 ), (byte) (108) ) );
    sbyte x89 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 28 ), (byte) (101) ) );
    sbyte x91 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 29 ), (byte) (0) ) );
    sbyte x92 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 30 ), (byte) (109) ) );
    sbyte x93 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 31 ), (byte) (97) ) );
    sbyte x94 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 32 ), (byte) (103) ) );
    sbyte x95 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 33 ), (byte) (103) ) );
    sbyte x96 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 34 ), (byte) (105) ) );
    sbyte x97 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 35 ), (byte) (111) ) );
    sbyte x99 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 36 ), (byte) (0) ) );
    sbyte x100 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 37 ), (byte) (103) ) );
    sbyte x101 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 38 ), (byte) (105) ) );
    sbyte x102 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 39 ), (byte) (117) ) );
    sbyte x103 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 40 ), (byte) (103) ) );
    sbyte x104 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 41 ), (byte) (110) ) );
    sbyte x105 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 42 ), (byte) (111) ) );
    // Offset 91 ends the sixth entry of the run based at 48. The next statement goes on at 92,
    // not back at 48, so all of this run's values survive in offsets 48–91.
    sbyte x107 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 43 ), (byte) (0) ) );
    // The run based at 48 goes on here as 48 + 44 onward, starting at offset 92.
    // It covers 92 to 140, so it replaces no earlier offset and adds 49 more bytes at 92–140.
    // No other write reaches these offsets, so its values are the ones the block keeps. Moving it
    // above the previous statements would leave the same bytes in place.
    sbyte x108 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 44 ), (byte) (108) ) );
    sbyte x109 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 45 ), (byte) (117) ) );
    sbyte x110 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 46 ), (byte) (103) ) );
    sbyte x111 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 47 ), (byte) (108) ) );
    sbyte x112 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 48 ), (byte) (105) ) );
    sbyte x113 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 49 ), (byte) (111) ) );
    sbyte x115 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 50 ), (byte) (0) ) );
    sbyte x116 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 51 ), (byte) (97) ) );
    sbyte x117 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 52 ), (byte) (103) ) );
    sbyte x118 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 53 ), (byte) (111) ) );
    sbyte x119 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 54 ), (byte) (115) ) );
    sbyte x120 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 55 ), (byte) (116) ) );
    sbyte x121 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 56 ), (byte) (111) ) );
    sbyte x123 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 57 ), (byte) (0) ) );
    sbyte x124 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 58 ), (byte) (115) ) );
    sbyte x125 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 59 ), (byte) (101) ) );
    sbyte x126 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 60 ), (byte) (116) ) );
    sbyte x127 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 61 ), (byte) (116) ) );
    sbyte x128 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 62 ), (byte) (101) ) );
    sbyte x129 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 63 ), (byte) (109) ) );
    sbyte x130 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 64 ), (byte) (98) ) );
    sbyte x131 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 65 ), (byte) (114) ) );
    sbyte x132 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 66 ), (byte) (101) ) );
    // Offset 115 gets 0, closing another entry. The entry at 116–122 follows it.
    sbyte x134 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 67 ), (byte) (0) ) );
    sbyte x135 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 68 ), (byte) (111) ) );
    sbyte x136 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 69 ), (byte) (116) ) );
    sbyte x137 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 70 ), (byte) (116) ) );
    sbyte x138 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 71 ), (byte) (111) ) );
    sbyte x139 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 72 ), (byte) (98) ) );
    sbyte x140 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 73 ), (byte) (114) ) );
    sbyte x141 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 74 ), (byte) (101) ) );
    sbyte x143 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 75 ), (byte) (0) ) );
    sbyte x144 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 76 ), (byte) (110) ) );
    sbyte x145 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 77 ), (byte) (111) ) );
    sbyte x146 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 78 ), (byte) (118) ) );
    sbyte x147 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 79 ), (byte) (101) ) );
    sbyte x148 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 80 ), (byte) (109) ) );
    sbyte x149 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 81 ), (byte) (98) ) );
    sbyte x150 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 82 ), (byte) (114) ) );
    sbyte x151 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 83 ), (byte) (101) ) );
    sbyte x153 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 84 ), (byte) (0) ) );
    sbyte x154 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 85 ), (byte) (100) ) );
    sbyte x155 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 86 ), (byte) (105) ) );
    sbyte x156 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 87 ), (byte) (99) ) );
    sbyte x157 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 88 ), (byte) (101) ) );
    sbyte x158 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 89 ), (byte) (109) ) );
    sbyte x159 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 90 ), (byte) (98) ) );
    sbyte x160 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 91 ), (byte) (114) ) );
    // Offset 140 is the last byte of the run based at 48. Nothing in this method writes offsets
    // 141–151, so those bytes keep the zeros the block had when calloca returned it.
    sbyte x161 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (48 + 92 ), (byte) (101) ) );
    // Runs 24 times, for i from 0 to 23. The address offset is (1216 + i * 8) / 8, which is 152 +
    // i with no remainder because both terms are multiples of 8. For example, i = 0 gives 152 and
    // i = 23 gives 175. These zeros fill 152–175, which ends exactly where the run at 176 begins.
    for ( int  i = 0 ;  (i <= 23); i++ ) {
      // Each pass writes one zero byte. The loop therefore covers 24 bytes, not 24 groups of 8
      // bytes, because the division by 8 cancels the i * 8 step.
      sbyte x162 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (1216 + i * 8 ) / 8, (byte) (0) ) );
    }
    // The run based at 176 covers 176 to 176 + 26 = 202. It holds seven entries of three value
    // bytes with a single 0 byte between them: 6 full groups of 4 bytes plus a final 3-byte entry
    // make 27 bytes.
    sbyte x163 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 0 ), (byte) (68) ) );
    sbyte x164 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 1 ), (byte) (79) ) );
    sbyte x165 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 2 ), (byte) (77) ) );
    sbyte x167 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 3 ), (byte) (0) ) );
    sbyte x168 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 4 ), (byte) (76) ) );
    sbyte x169 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 5 ), (byte) (85) ) );
    sbyte x170 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 6 ), (byte) (78) ) );
    sbyte x172 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 7 ), (byte) (0) ) );
    sbyte x173 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 8 ), (byte) (77) ) );
    sbyte x174 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 9 ), (byte) (65) ) );
    sbyte x175 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 10 ), (byte) (82) ) );
    sbyte x177 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 11 ), (byte) (0) ) );
    // Offset 188 starts the fourth entry (176 + 12), matching the four-byte stride: 0, 4, 8, 12,
    // and so on.
    sbyte x178 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 12 ), (byte) (77) ) );
    sbyte x179 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 13 ), (byte) (69) ) );
    sbyte x180 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 14 ), (byte) (82) ) );
    sbyte x182 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 15 ), (byte) (0) ) );
    sbyte x183 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 16 ), (byte) (71) ) );
    sbyte x184 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 17 ), (byte) (73) ) );
    sbyte x185 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 18 ), (byte) (79) ) );
    sbyte x187 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 19 ), (byte) (0) ) );
    sbyte x188 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 20 ), (byte) (86) ) );
    sbyte x189 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 21 ), (byte) (69) ) );
    sbyte x190 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 22 ), (byte) (78) ) );
    sbyte x192 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 23 ), (byte) (0) ) );
    sbyte x193 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 24 ), (byte) (83) ) );
    sbyte x194 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 25 ), (byte) (65) ) );
    // Offset 202 is the last byte of the run based at 176. The next run starts at offset 208,
    // so offsets 203–207 keep calloca's zeros.
    sbyte x195 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (176 + 26 ), (byte) (66) ) );
    // The run based at 208 covers 208 to 277, or 70 bytes. Its entries are separated by the same
    // single 0 byte. Inside entries it also has a recurring sequence of 92, 96 followed by 105
    // and then the zero, so its entries are longer than three bytes.
    sbyte x196 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 0 ), (byte) (100) ) );
    sbyte x197 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 1 ), (byte) (111) ) );
    sbyte x198 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 2 ), (byte) (109) ) );
    sbyte x200 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 3 ), (byte) (92) ) );
    sbyte x201 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 4 ), (byte) (39) ) );
    sbyte x202 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 5 ), (byte) (101) ) );
    sbyte x203 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 6 ), (byte) (110) ) );
    sbyte x204 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 7 ), (byte) (105) ) );
    sbyte x205 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 8 ), (byte) (99) ) );
    sbyte x206 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 9 ), (byte) (97) ) );
    sbyte x208 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 10 ), (byte) (0) ) );
    sbyte x209 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 11 ), (byte) (108) ) );
    sbyte x210 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 12 ), (byte) (117) ) );
    sbyte x211 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 13 ), (byte) (110) ) );
    sbyte x212 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 14 ), (byte) (101) ) );
    sbyte x213 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 15 ), (byte) (100) ) );
    sbyte x215 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 16 ), (byte) (92) ) );
    sbyte x216 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 17 ), (byte) (96) ) );
    sbyte x217 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 18 ), (byte) (105) ) );
    sbyte x219 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 19 ), (byte) (0) ) );
    sbyte x220 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 20 ), (byte) (109) ) );
    sbyte x221 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 21 ), (byte) (97) ) );
    sbyte x222 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 22 ), (byte) (114) ) );
    sbyte x223 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 23 ), (byte) (116) ) );
    sbyte x224 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 24 ), (byte) (101) ) );
    sbyte x225 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 25 ), (byte) (100) ) );
    sbyte x227 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 26 ), (byte) (92) ) );
    sbyte x228 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 27 ), (byte) (96) ) );
    sbyte x229 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 28 ), (byte) (105) ) );
    sbyte x231 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 29 ), (byte) (0) ) );
    // Offset 238 continues the run at 208 after the zero written at 237. The local names skip
    // a range here, but the offsets stay contiguous.
    sbyte x244 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 30 ), (byte) (109) ) );
    sbyte x245 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 31 ), (byte) (101) ) );
    sbyte x246 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 32 ), (byte) (114) ) );
    sbyte x247 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 33 ), (byte) (99) ) );
    sbyte x248 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 34 ), (byte) (111) ) );
    sbyte x249 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 35 ), (byte) (108) ) );
    sbyte x250 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 36 ), (byte) (101) ) );
    sbyte x251 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 37 ), (byte) (100) ) );
    sbyte x253 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 38 ), (byte) (92) ) );
    sbyte x254 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 39 ), (byte) (96) ) );
    sbyte x255 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 40 ), (byte) (105) ) );
    // Offset 249 ends the fourth entry of the run based at 208. The next statement goes on at 250.
    sbyte x257 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 41 ), (byte) (0) ) );
    // The run at 208 goes on here and covers 250 to 277, or 28 bytes, replacing no bytes from
    // the statements above. Offsets 208–249 are not touched again, so they keep the values those
    // statements gave them. This part need not stay after them for the block to end up with these
    // contents.
    sbyte x258 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 42 ), (byte) (103) ) );
    sbyte x259 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 43 ), (byte) (105) ) );
    sbyte x260 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 44 ), (byte) (111) ) );
    sbyte x261 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 45 ), (byte) (118) ) );
    sbyte x262 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 46 ), (byte) (101) ) );
    sbyte x263 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 47 ), (byte) (100) ) );
    sbyte x265 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 48 ), (byte) (92) ) );
    sbyte x266 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 49 ), (byte) (96) ) );
    sbyte x267 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 50 ), (byte) (105) ) );
    sbyte x269 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 51 ), (byte) (0) ) );
    sbyte x270 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 52 ), (byte) (118) ) );
    sbyte x271 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 53 ), (byte) (101) ) );
    sbyte x272 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 54 ), (byte) (110) ) );
    sbyte x273 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 55 ), (byte) (101) ) );
    sbyte x274 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 56 ), (byte) (114) ) );
    sbyte x275 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 57 ), (byte) (100) ) );
    // Offsets 266–268 here hold 92, 96, 105 again, the same three-byte sequence seen inside the
    // earlier entries at this base.
    sbyte x277 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 58 ), (byte) (92) ) );
    sbyte x278 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 59 ), (byte) (96) ) );
    sbyte x279 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 60 ), (byte) (105) ) );
    sbyte x281 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 61 ), (byte) (0) ) );
    sbyte x282 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 62 ), (byte) (115) ) );
    sbyte x284 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 63 ), (byte) (92) ) );
    sbyte x285 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 64 ), (byte) (96) ) );
    sbyte x286 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 65 ), (byte) (97) ) );
    sbyte x287 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 66 ), (byte) (98) ) );
    sbyte x288 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 67 ), (byte) (97) ) );
    sbyte x289 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 68 ), (byte) (116) ) );
    // Offset 277 is the last byte of the run at 208. Offsets 278–287 are not written by this
    // method, so they keep calloca's zeros.
    sbyte x290 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (208 + 69 ), (byte) (111) ) );
    // The run based at 288 covers 288 to 304, or 17 bytes. In the runs at 288, 312 and 324, the
    // value 37 appears at every third position, starting at the run's first byte, with other
    // values between. This run has no 0 separators.
    sbyte x291 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 0 ), (byte) (37) ) );
    sbyte x292 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 1 ), (byte) (100) ) );
    sbyte x293 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 2 ), (byte) (47) ) );
    sbyte x294 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 3 ), (byte) (37) ) );
    sbyte x295 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 4 ), (byte) (109) ) );
    sbyte x296 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 5 ), (byte) (47) ) );
    sbyte x297 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 6 ), (byte) (37) ) );
    sbyte x298 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 7 ), (byte) (89) ) );
    // Offset 296 keeps the every-third-byte layout: 37 sits at 288, 291, 294, 297, 300 and 303.
    sbyte x299 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 8 ), (byte) (32) ) );
    sbyte x300 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 9 ), (byte) (37) ) );
    sbyte x301 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 10 ), (byte) (72) ) );
    sbyte x302 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 11 ), (byte) (58) ) );
    sbyte x303 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 12 ), (byte) (37) ) );
    sbyte x304 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 13 ), (byte) (77) ) );
    sbyte x305 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 14 ), (byte) (58) ) );
    sbyte x306 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 15 ), (byte) (37) ) );
    sbyte x307 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (288 + 16 ), (byte) (83) ) );
    // Runs 7 times, for i from 0 to 6. The offset is (2440 + i * 8) / 8 = 305 + i, so it writes
    // zeros to 305–311. The run at 288 ends at 304, so these zeros start on the byte right after
    // it and stop just before the next base at 312.
    for ( int  i = 0 ;  (i <= 6); i++ ) {
      sbyte x308 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (2440 + i * 8 ) / 8, (byte) (0) ) );
    }
    // The run based at 312 covers 312 to 319, or 8 bytes. It uses the same layout as the run at
    // 288, with 37 at offsets 312, 315 and 318.
    sbyte x309 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 0 ), (byte) (37) ) );
    sbyte x310 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 1 ), (byte) (100) ) );
    sbyte x311 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 2 ), (byte) (47) ) );
    sbyte x312 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 3 ), (byte) (37) ) );
    sbyte x313 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 4 ), (byte) (109) ) );
    sbyte x314 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 5 ), (byte) (47) ) );
    sbyte x315 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 6 ), (byte) (37) ) );
    sbyte x316 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (312 + 7 ), (byte) (121) ) );
    // Runs 4 times. The offset is (2560 + i * 8) / 8 = 320 + i, so it writes zeros to 320–323.
    // That fills from the byte after the run at 312 up to the next base at 324.
    for ( int  i = 0 ;  (i <= 3); i++ ) {
      sbyte x317 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (2560 + i * 8 ) / 8, (byte) (0) ) );
    }
    // The run based at 324 covers 324 to 331, or 8 bytes, with 37 at 324, 327 and 330.
    sbyte x318 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 0 ), (byte) (37) ) );
    sbyte x319 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 1 ), (byte) (72) ) );
    sbyte x320 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 2 ), (byte) (58) ) );
    sbyte x321 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 3 ), (byte) (37) ) );
    sbyte x322 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 4 ), (byte) (77) ) );
    sbyte x323 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 5 ), (byte) (58) ) );
    sbyte x324 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 6 ), (byte) (37) ) );
    sbyte x325 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (324 + 7 ), (byte) (83) ) );
    // Runs 4 times. The offset is (2656 + i * 8) / 8 = 332 + i, so it writes zeros to 332–335,
    // directly after the run at 324.
    for ( int  i = 0 ;  (i <= 3); i++ ) {
      sbyte x326 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (2656 + i * 8 ) / 8, (byte) (0) ) );
    }
    // Runs 3 times. The offset is (2688 + i * 8) / 8 = 336 + i, so it writes zeros to 336–338.
    // This area has no value bytes in this method, only zeros.
    for ( int  i = 0 ;  (i <= 2); i++ ) {
      sbyte x327 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (2688 + i * 8 ) / 8, (byte) (0) ) );
    }
    // Runs 3 times. The offset is (2712 + i * 8) / 8 = 339 + i, so it writes zeros to 339–341.
    // Offset 341 is the highest byte this method touches, which is why size must be at least 342.
    for ( int  i = 0 ;  (i <= 2); i++ ) {
      sbyte x328 = (sbyte)( C2JRTBase.setMEMBYTE( buffer + (2712 + i * 8 ) / 8, (byte) (0) ) );
    }
    // Returns the block's start address as an int. The runs are not given separate pointers, so a
    // caller must add the fixed offsets used above (0, 48, 176, 208, 288, 312, 324) to this value
    // to reach them.
    return  buffer;
} // end localesinit25

} // end c2jlocale
