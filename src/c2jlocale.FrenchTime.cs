/// <summary>
/// Builds a locale table in the program's simulated memory one byte at a time and returns the
/// table's base address. localesinit15 gets a block from C2JRTBase.calloca and writes every byte
/// through C2JRTBase.setMEMBYTE at localemem plus a literal offset. The layout therefore exists
/// only in these constants and in whatever code later reads the block. It holds month abbreviations
/// from offset 0, weekday abbreviations from 176, full weekday names after them, and then
/// date-time, date and time patterns at 288, 312 and 324. Short loops write zero bytes that end
/// strings and pad each field up to its fixed start. The class declares no fields, so the returned
/// block is the only state it produces.
/// </summary>
partial class c2jlocale : c2japp 
{

	/// <summary>
	/// Keeps the JIT from inlining this long straight-line method into its caller, so it always
	/// runs as its own frame.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]

	internal static int localesinit15(int Rmem)
	{
		// Rmem is used only here and is passed straight to calloca. The block that comes back must
		// span at least 342 bytes, because the highest offset written below is 341, in the last
		// zero loop. Every later write is relative to localemem, so the layout does not depend on
		// where the block lands.
		int localemem = C2JRTBase.calloca(Rmem);

		// The value setMEMBYTE returns is cast and discarded through _, so no write here checks a
		// result. These writes place the month abbreviations four bytes apart from offset 0: three
		// letters, then one zero byte before the next name. Month k, counting from 0, starts at 4
		// * k, so the third, mar, is written at 8 through 10.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 0,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 1,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 2,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 3,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 4,(byte)'f'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 5,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 6,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 7,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 8,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 9,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 10,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 11,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 12,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 13,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 14,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 15,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 16,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 17,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 18,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 19,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 20,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 21,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 22,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 23,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 24,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 25,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 26,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 27,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 28,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 29,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 30,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 31,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 32,(byte)'s'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 33,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 34,(byte)'p'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 35,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 36,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 37,(byte)'c'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 38,(byte)'t'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 39,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 40,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 41,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 42,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 43,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 44,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 45,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 46,(byte)'c'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 48,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 49,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 50,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 51,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 52,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 53,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 54,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 55,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 56,(byte)'f'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 57,(byte)92));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 58,(byte)39));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 59,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 60,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 61,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 62,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 63,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 64,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 65,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 66,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 67,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 68,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 69,(byte)'s'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 70,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 71,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 72,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 73,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 74,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 75,(byte)'l'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 76,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 77,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 78,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 79,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 80,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 81,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 82,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 83,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 84,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 85,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 86,(byte)'j'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 87,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 88,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 89,(byte)'l'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 90,(byte)'l'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 91,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 92,(byte)'t'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 93,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 94,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 95,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 96,(byte)92));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 97,(byte)94));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 98,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 99,(byte)'t'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 100,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 101,(byte)'s'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 102,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 103,(byte)'p'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 104,(byte)'t'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 105,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 106,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 107,(byte)'b'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 108,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 109,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 110,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 111,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 112,(byte)'c'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 113,(byte)'t'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 114,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 115,(byte)'b'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 116,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 117,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 118,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 119,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 120,(byte)'o'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 121,(byte)'v'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 122,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 123,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 124,(byte)'b'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 125,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 126,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 127,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 128,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 129,(byte)92));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 130,(byte)39));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 131,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 132,(byte)'c'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 133,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 134,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 135,(byte)'b'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 136,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 137,(byte)'e'));
		// Zeroes bytes 152 through 175, just ahead of the weekday table. The offset is a bit count
		// divided by 8. For i = 0 it is 1216 / 8 = 152, and for i = 23 it is (1216 + 184) / 8 =
		// 1400 / 8 = 175. The division is exact because both terms are multiples of 8. Bytes 138
		// through 151 are never written by this method, so they hold whatever calloca left there.
		for (int i = 0; i <= 23; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (1216 + i * 8) / 8,(byte)0));
		}
		// Weekday abbreviations start at 176, a multiple of 8, with the same four-byte stride as
		// the months and Dim first. Day k starts at 176 + 4 * k, so Jeu (k = 4) lands at 192
		// through 194 and Sam at 200.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 176,(byte)'D'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 177,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 178,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 179,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 180,(byte)'L'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 181,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 182,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 183,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 184,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 185,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 186,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 187,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 188,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 189,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 190,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 191,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 192,(byte)'J'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 193,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 194,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 195,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 196,(byte)'V'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 197,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 198,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 199,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 200,(byte)'S'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 201,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 202,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 208,(byte)'D'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 209,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 210,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 211,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 212,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 213,(byte)'c'));
		// Full weekday names differ in length, so no fixed stride finds them. Each one starts
		// right after the zero byte ending the previous name. Lundi, for example, runs from 217 to
		// 221, and Mardi begins at 223. Any change to one name's length moves every name after it.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 214,(byte)'h'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 215,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 216,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 217,(byte)'L'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 218,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 219,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 220,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 221,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 222,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 223,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 224,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 225,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 226,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 227,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 228,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 229,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 230,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 231,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 232,(byte)'c'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 233,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 234,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 235,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 236,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 237,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 238,(byte)'J'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 239,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 240,(byte)'u'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 241,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 242,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 243,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 244,(byte)'V'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 245,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 246,(byte)'n'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 247,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 248,(byte)'r'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 249,(byte)'e'));
		// Samedi occupies 253 through 258. The loop below zeroes from 265 on; bytes 259 through 264
		// are never written, so calloca's zero at 259 ends the last full name as a C string.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 250,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 251,(byte)'i'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 252,(byte)0));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 253,(byte)'S'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 254,(byte)'a'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 255,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 256,(byte)'e'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 257,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 258,(byte)'i'));
		// (2120 + 8 * i) / 8 runs from 265 at i = 0 to 2296 / 8 = 287 at i = 22. This fills
		// everything up to 288, the next multiple of 8, where the format patterns begin.
		for (int i = 0; i <= 22; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2120 + i * 8) / 8,(byte)0));
		}
		// The combined date-and-time pattern is 17 characters long, from 288 through 304, in C
		// strftime notation. It has day, month and two-digit year joined by hyphens, a space, then
		// hour, minute and second joined by dots. This run writes no terminator of its own; the
		// loop after it supplies one.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 288,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 289,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 290,(byte)'-'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 291,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 292,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 293,(byte)'-'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 294,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 295,(byte)'y'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 296,(byte)' '));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 297,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 298,(byte)'H'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 299,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 300,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 301,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 302,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 303,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 304,(byte)'S'));
		// Zeroes 305 through 311, since (2440 + 48) / 8 = 311. Byte 305 ends the combined pattern,
		// and the remaining six bytes pad it out to 312, where the date pattern begins.
		for (int i = 0; i <= 6; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2440 + i * 8) / 8,(byte)0));
		}
		// The date-only pattern sits at 312 through 319. It has the same three fields as the first
		// half of the combined pattern, but joined by dots instead of hyphens.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 312,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 313,(byte)'d'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 314,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 315,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 316,(byte)'m'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 317,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 318,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 319,(byte)'y'));
		// Zeroes 320 through 323. Byte 320 ends the date pattern, and the padding brings the next
		// field to 324, four bytes later rather than eight.
		for (int i = 0; i <= 3; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2560 + i * 8) / 8,(byte)0));
		}
		// The time-only pattern sits at 324 through 331 and repeats the tail of the combined
		// pattern character for character. Nothing here keeps the two in step, so editing one
		// leaves the other unchanged.
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 324,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 325,(byte)'H'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 326,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 327,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 328,(byte)'M'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 329,(byte)'.'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 330,(byte)'%'));
		_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + 331,(byte)'S'));
		// Zeroes 332 through 335, since (2656 + 24) / 8 = 335. Byte 332 ends the time pattern, and
		// the rest pad up to 336.
		for (int i = 0; i <= 3; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2656 + i * 8) / 8,(byte)0));
		}
		// Zeroes 336 through 338, since (2688 + 16) / 8 = 338. No characters are written in this
		// run or the next, so a string read from 336 or 339 is empty.
		for (int i = 0; i <= 2; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2688 + i * 8) / 8,(byte)0));
		}
		// Zeroes 339 through 341, the highest offset this method writes. Together with the
		// previous loop, this leaves six zero bytes in a row at the end of the table.
		for (int i = 0; i <= 2; i++) {
			_ = (sbyte)(C2JRTBase.setMEMBYTE(localemem + (2712 + i * 8) / 8,(byte)0));
		}
		// Returns the base address, not a pointer to any one field. Callers reach each table by
		// adding its fixed offset, for example localemem + 312 for the date pattern. Because every
		// offset above is a literal, lengthening any string means renumbering every later write,
		// every zero loop's bit count, and every reader of the block.
		return localemem;
	}

}
