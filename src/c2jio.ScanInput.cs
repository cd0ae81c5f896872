/*
 * Opens buffered streams and reads bytes from them over an emulated memory space, and carries out
 * the input conversions of a formatted scanner. Streams and scanner records are integer addresses
 * whose fields are read and written at fixed offsets through C2JRTBase, so the methods share state
 * only through those cells. c_fopen parses a mode string and initialises a stream. c_fill refills
 * the stream's buffer or serves bytes pushed back by cungetc. The scanner reads through cget0 and
 * cget, skips with cskip, and hands its lookahead byte back with cpush_back, which cinp_int_base
 * and cinp_set call when they stop. Each method pairs nextlevel with prevlevel on every return
 * path.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using c2jncompat;
using c2jrt;
internal partial class c2jio : c2jconv
{
	/// <summary>
	/// Opens stream a on name b, with the mode string at c and extra argument d, and returns a. It
	/// returns 0 when the mode is rejected or c_sopen returns a negative value. The first mode byte
	/// sets the open flags passed to c_sopen and the flag word at a+20, and later bytes adjust
	/// both. Example "rb+": 'r' gives 4 with flag word 1, 'b' adds 4096 to give 4100, and '+'
	/// clears 1 and 4 and sets 2 to give 4098, while the flag word becomes 4.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		163, 0, 165, 98, 98, 98, 98, 98, 98, 98,
		162, 98, 98, 162, 223, 3, 107, 162, 162, 107,
		166, 162, 107, 166, 162, 109, 162, 101, 226, 70,
		101, 98, 98, 229, 70, byte.MaxValue, 6, 70, 131, 231,
		71, 98, 232, 71, 229, 69, 131, 231, 71, 98,
		232, 71, 226, 69, 141, 228, 71, 101, 100, 102,
		114, 102, 241, 71, 162, 226, 75, 131, 229, 159,
		163, 248, 160, 100, 106, 247, 69, 142, 162, 101,
		194, 106, 106, 107, 106, 107, 107, 107, 102, 117,
		111, 162, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int c_fopen(int a, int b, int c, int d)
	{
		C2JRTBase.nextlevel();
		sbyte asbyte = (sbyte)C2JRTBase.getMEMBYTE(c);
		int num3;
		if (asbyte != 97)
		{
			if (asbyte != 114)
			{
				if (asbyte != 119)
				{
					// A first byte other than 'a', 'r' or 'w' stores 22 in the error cell and
					// returns 0 without touching the stream.
					C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
					int num4 = 0;
					C2JRTBase.prevlevel();
					return num4;
				}
				C2JRTBase.setMEMINT(a + 20, 2);
				num3 = 769;
			}
			else
			{
				C2JRTBase.setMEMINT(a + 20, 1);
				num3 = 4;
			}
		}
		else
		{
			C2JRTBase.setMEMINT(a + 20, 2);
			num3 = 265;
		}
		// Modifiers start after the first byte. flag stops the scan at the first byte not accepted
		// and leaves c on it, and flag2 allows at most one 'b' or 't'.
		c++;
		bool flag = true;
		bool flag2 = false;
		while ((C2JRTBase.getMEMBYTE(c) != 0 && flag ? 1 : 0) != 0)
		{
			sbyte b2 = (sbyte)C2JRTBase.getMEMBYTE(c);
			int num7;
			int num8;
			if (b2 != 43)
			{
				if (b2 == 98)
				{
					if (flag2)
					{
						flag = false;
					}
					else
					{
						flag2 = true;
						num3 |= 4096;
					}
				}
				else if (b2 != 116)
				{
					flag = false;
				}
				else
				{
					if (flag2)
					{
						flag = false;
					}
					else
					{
						flag2 = true;
						num3 |= 16384;
					}
				}
			}
			else if ((C2JRTBase.getMEMINT(a + 20) & 4) != 0)
			{
				// A second '+' is detected by bit 4, already set in the flag word, and ends the
				// scan.
				flag = false;
			}
			else
			{
				// '+' clears the 1 and 4 bits of the open flags and sets 2, and in the flag word
				// it clears the two low bits and sets 4.
				num3 &= -6;
				num3 |= 2;
				C2JRTBase.setMEMINT(num7 = a + 20, C2JRTBase.getMEMINT(num7) & -4);
				C2JRTBase.setMEMINT(num8 = a + 20, C2JRTBase.getMEMINT(num8) | 4);
			}
			if (flag)
			{
				c++;
			}
		}
		// 420 travels as the variadic argument of c_sopen, between startargs and endargs.
		C2JRTBase.startargs(420);
		C2JRTBase.setMEMINT(a + 16, c2jio.c_sopen(b, num3, d, C2JRTBase.endargs()));
		if (C2JRTBase.getMEMINT(a + 16) < 0)
		{
			int num9 = 0;
			C2JRTBase.prevlevel();
			return num9;
		}
		// Zeroes the pointer, buffer, count, size and pushback fields, then sets bit 128, which
		// c_fill and cungetc require before they act.
		C2JRTBase.setMEMINT(a + 0, 0);
		C2JRTBase.setMEMINT(a + 4, 0);
		C2JRTBase.setMEMINT(a + 24, 0);
		C2JRTBase.setMEMINT(a + 8, 0);
		C2JRTBase.setMEMINT(a + 12, 0);
		C2JRTBase.setMEMINT(a + 28, 0);
		C2JRTBase.setMEMUBYTE(a + 37, 0);
		C2JRTBase.setMEMINT(a + 20, C2JRTBase.getMEMINT(a + 20) | 128);
		C2JRTBase.setMEMINT(a + 40, c2jio.fn_flushstream);
		int num10 = a;
		C2JRTBase.prevlevel();
		return num10;
	}
	/// <summary>
	/// Supplies the next byte once cget0 has driven the count at a+8 negative, returning 0–255 or
	/// -1; the entry increment undoes that decrement. Pushed-back bytes come first, read from the
	/// buffer at a+4 indexed by the pushback count at a+37. Otherwise cread refills the buffer from
	/// descriptor a+16 with up to a+24 bytes.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		160, 237, 165, 98, 98, 98, 98, 98, 98, 98,
		98, 98, 162, 170, 215, 109, 162, 101, 226, 72,
		205, 101, 112, 109, 162, 101, 226, 72, 212, 98,
		101, 117, 191, 3, 145, 178, 162, 101, 226, 72,
		241, 70, 145, 233, 69, 101, 194, 109, 162, 101,
		226, 70, 102, 113, 171, 215, 232, 69, 177, 102,
		117, 255, 9, 69, 205, 102, 114, 106, 162, 101,
		226, 72, 208, 102, 177, 141, 102, 178, 162, 101,
		226, 70, 106, 183, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int c_fill(int a)
	{
		C2JRTBase.nextlevel();
		C2JRTBase.pincMEMINT(a + 8, 1);
		int num;
		// A stream without bit 128 fails with 13 in the error cell.
		if ((C2JRTBase.getMEMINT(a + 20) & 128) == 0)
		{
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
			num = -1;
			C2JRTBase.prevlevel();
			return num;
		}
		int num2;
		// A stream with bit 2 set refuses reads, sets error bit 16 and fails.
		if ((C2JRTBase.getMEMINT(a + 20) & 2) != 0)
		{
			int num3;
			C2JRTBase.setMEMINT(num3 = a + 20, C2JRTBase.getMEMINT(num3) | 16);
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
			num = -1;
			C2JRTBase.prevlevel();
			return num;
		}
		// cungetc negates the count on the first push, so reads come here; taking the last pushed
		// byte negates it back. Example: count 5 becomes -5 after one push, cget0 makes it -6, the
		// entry increment gives -5, the byte is served and the count returns to 5.
		if ((C2JRTBase.getMEMUBYTE(a + 37) != 0 ? 1 : 0) != 0)
		{
			int num5;
			C2JRTBase.setMEMUBYTE(num5 = a + 37, (C2JRTBase.getMEMUBYTE(num5) & 255) - 1);
			num = ((ushort)((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(a + 4) + (int)C2JRTBase.getMEMUBYTE(a + 37) * 1)) & 255);
			if (C2JRTBase.getMEMUBYTE(a + 37) == 0)
			{
				C2JRTBase.setMEMINT(a + 8, -C2JRTBase.getMEMINT(a + 8));
			}
			C2JRTBase.prevlevel();
			num2 = num;
			return num2;
		}
		// With bit 4096 there is no descriptor read: a stream with a+40 set goes to c_flushstream
		// with -2, and any other fails with 13.
		if ((C2JRTBase.getMEMINT(a + 20) & 4096) != 0)
		{
			if (C2JRTBase.getMEMINT(a + 40) != 0)
			{
				num = c2jio.c_flushstream(a, -2);
				C2JRTBase.prevlevel();
				return num;
			}
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
			num = -1;
			C2JRTBase.prevlevel();
			return num;
		}
		else
		{
			int num6;
			C2JRTBase.setMEMINT(num6 = a + 20, C2JRTBase.getMEMINT(num6) | 1);
			C2JRTBase.setMEMINT(a + 12, 0);
			// If none of the 1792 bits are set, c_fbuf runs first; otherwise the read pointer is
			// reset to the buffer start.
			if ((C2JRTBase.getMEMINT(a + 20) & 1792) == 0)
			{
				c2jio.c_fbuf(a);
			}
			else
			{
				C2JRTBase.setMEMINT(a + 0, C2JRTBase.getMEMINT(a + 4));
			}
			// Clears bit 8192, which cungetc sets when it stores a byte.
			C2JRTBase.setMEMINT(num6 = a + 20, C2JRTBase.getMEMINT(num6) & -8193);
			C2JRTBase.setMEMINT(a + 8, c2jio.cread(C2JRTBase.getMEMINT(a + 16), C2JRTBase.getMEMINT(a + 4), C2JRTBase.getMEMINT(a + 24)));
			// A negative read sets error bit 16 and leaves the count at 0, so the next cget0 comes
			// back here.
			if (C2JRTBase.getMEMINT(a + 8) < 0)
			{
				C2JRTBase.setMEMINT(num6 = a + 20, C2JRTBase.getMEMINT(num6) | 16);
				C2JRTBase.setMEMINT(a + 8, 0);
				num = -1;
				C2JRTBase.prevlevel();
				return num;
			}
			// Reading zero bytes sets bit 8, and for a '+' stream also clears the two low bits.
			if (C2JRTBase.getMEMINT(a + 8) == 0)
			{
				C2JRTBase.setMEMINT(num6 = a + 20, C2JRTBase.getMEMINT(num6) | 8);
				if ((C2JRTBase.getMEMINT(a + 20) & 4) != 0)
				{
					C2JRTBase.setMEMINT(num6 = a + 20, C2JRTBase.getMEMINT(num6) & -4);
				}
				num = -1;
				C2JRTBase.prevlevel();
				return num;
			}
			// The byte returned now is taken off the count, and the pointer at a+0 moves past it.
			C2JRTBase.pincMEMINT(a + 8, -1);
			num = ((ushort)((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(a + 0, 1))) & 255);
			C2JRTBase.prevlevel();
			return num;
		}
	}
	/// <summary>
	/// Reads one byte for scanner record a, whose stream is at a+0. It takes the buffered byte
	/// directly, or calls c_fill once the decremented count is negative. End of input sets status 1
	/// at a+30, and each byte read adds one to the consumed count at a+8.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		165, 81, 165, 98, 98, 162, 98, 255, 32, 69,
		198, 107, 162, 101, 226, 70, 106, 169, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int cget0(int a)
	{
		C2JRTBase.nextlevel();
		int num = (C2JRTBase.pincMEMINT(C2JRTBase.getMEMINT(a + 0) + 8, -1) < 0) ? c2jio.c_fill(C2JRTBase.getMEMINT(a + 0)) : (int)((ushort)((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(C2JRTBase.getMEMINT(a + 0) + 0, 1))));
		int num2;
		if (num == -1)
		{
			C2JRTBase.setMEMINT(a + 30, 1);
			num2 = -1;
			C2JRTBase.prevlevel();
			return num2;
		}
		C2JRTBase.pincMEMINT(a + 8, 1);
		num2 = ((ushort)num & 255);
		C2JRTBase.prevlevel();
		return num2;
	}
	/// <summary>
	/// Pushes byte a back onto stream b and returns it as 0–255, or -1 on failure. The pushed bytes
	/// are kept at the start of the buffer, indexed by the count at b+37. That count must stay
	/// below 255 and below the buffer size at b+24.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		208, 54, 169, 165, 98, 98, 103, 98, 98, 98,
		98, 98, 98, 98, 226, 69, 159, 5, 162, 101,
		226, 70, 223, 6, 106, 106, 101, 112, 169, 101,
		226, 72, 205, 101, 112, 109, 162, 101, 226, 70,
		102, 113, 171, 215, 230, 69, 146, 162, 101, 226,
		70, 153, 162, 101, 226, 70, 223, 35, 104, 162,
		145, 102, 252, 70, 163, 149, 162, 101, 194, 177,
		206, 162, 101, 194, 237, 69, 125, 102, 181, 145,
		178, 102, 119, 102, 114, 169, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int cungetc(int a, int b)
	{
		C2JRTBase.nextlevel();
		int num = C2JRTBase.alloconstack(0);
		int num2;
		// Fails for -1 or for a stream without bit 128.
		if ((C2JRTBase.getMEMINT(b + 20) & 128) == 0 || a == -1)
		{
			num2 = -1;
			C2JRTBase.prevlevel();
			return num2;
		}
		int num3;
		if ((C2JRTBase.getMEMINT(b + 20) & 4096) != 0 && C2JRTBase.getMEMINT(b + 40) == 0)
		{
			// A stream with bit 4096 and no a+40 value only steps its pointer back and its count
			// up, without writing a.
			C2JRTBase.pincMEMINT(b + 0, -1);
			C2JRTBase.pincMEMINT(b + 8, 1);
			C2JRTBase.setMEMINT(num3 = b + 20, C2JRTBase.getMEMINT(num3) & -9);
			num2 = ((ushort)a & 255);
			C2JRTBase.prevlevel();
			return num2;
		}
		if ((C2JRTBase.getMEMINT(b + 20) & 2) != 0)
		{
			C2JRTBase.setMEMINT(num3 = b + 20, C2JRTBase.getMEMINT(num3) | 16);
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
			num2 = -1;
			C2JRTBase.prevlevel();
			return num2;
		}
		// Marks the stream as being read, as c_fill does.
		C2JRTBase.setMEMINT(num3 = b + 20, C2JRTBase.getMEMINT(num3) | 1);
		C2JRTBase.setMEMINT(b + 12, 0);
		if ((C2JRTBase.getMEMINT(b + 20) & 1792) == 0)
		{
			c2jio.c_fbuf(b);
		}
		if (C2JRTBase.getMEMUBYTE(b + 37) == 255)
		{
			num2 = -1;
			C2JRTBase.prevlevel();
			return num2;
		}
		if (!((int)C2JRTBase.getMEMUBYTE(b + 37) < C2JRTBase.getMEMINT(b + 24)))
		{
			num2 = -1;
			C2JRTBase.prevlevel();
			return num2;
		}
		// When unread bytes remain and the next slot would reach the read pointer, c_ioctl(32) is
		// queried into a zeroed stack cell. A failure, a nonzero answer or bit 4096 rejects the
		// push. Otherwise the stream is flushed, and the pushback count is kept across the flush.
		if (C2JRTBase.getMEMINT(b + 8) != 0 && (C2JRTBase.getMEMINT(b + 0) - C2JRTBase.getMEMINT(b + 4)) / 1 < (C2JRTBase.getMEMUBYTE(b + 37) & 255) + 1)
		{
			C2JRTBase.setMEMINT(num, 0);
			bool failed;
			if ((C2JRTBase.getMEMINT(b + 20) & 4096) == 0)
			{
				C2JRTBase.startargs(num);
				failed = c2jio.c_ioctl(C2JRTBase.getMEMINT(b + 16), 32, C2JRTBase.endargs()) < 0;
			}
			else
			{
				failed = true;
			}
			if (failed || C2JRTBase.getMEMINT(num) != 0)
			{
				num2 = -1;
				C2JRTBase.prevlevel();
				return num2;
			}
			int num4 = C2JRTBase.getMEMUBYTE(b + 37) & 255;
			if (c2jio.cfflush(b) != 0)
			{
				num2 = -1;
				C2JRTBase.prevlevel();
				return num2;
			}
			C2JRTBase.setMEMUBYTE(b + 37, (int)((ushort)num4));
		}
		// Stores a, sets bit 8192, and on the first push negates the count so that cget0 routes
		// the next read through c_fill.
		C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(b + 4) + (int)C2JRTBase.getMEMUBYTE(b + 37) * 1, (byte)(sbyte)a);
		C2JRTBase.setMEMINT(num3 = b + 20, C2JRTBase.getMEMINT(num3) | 8192);
		if (C2JRTBase.getMEMUBYTE(b + 37) == 0)
		{
			C2JRTBase.setMEMINT(b + 8, -C2JRTBase.getMEMINT(b + 8));
		}
		int num5;
		C2JRTBase.setMEMUBYTE(num5 = b + 37, (C2JRTBase.getMEMUBYTE(num5) & 255) + 1);
		C2JRTBase.setMEMINT(num3 = b + 20, C2JRTBase.getMEMINT(num3) & -9);
		num2 = ((ushort)a & 255);
		C2JRTBase.prevlevel();
		return num2;
	}
	/// <summary>
	/// Reads through cget0 while counting down the field width at a+4. A width of 0 returns -1
	/// without reading.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		165, 128, 165, 98, 226, 69, 144, 162, 101,
		194, 106, 231, 69, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int cget(int a)
	{
		C2JRTBase.nextlevel();
		int num;
		if (C2JRTBase.getMEMINT(a + 4) == 0)
		{
			num = -1;
			C2JRTBase.prevlevel();
			return num;
		}
		C2JRTBase.pincMEMINT(a + 4, -1);
		num = c2jio.cget0(a);
		C2JRTBase.prevlevel();
		return num;
	}
	/// <summary>
	/// Reads bytes until one whose c_ctype entry lacks bit 32, and returns that byte; entries are 4
	/// bytes wide, starting 4 bytes past c_ctype. End of input sets status 3. Because cget0 skips
	/// the width check, one unit of the width at a+4 is charged here for the returned byte.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		166, 15, 165, 98, 98, 162, 194, 231, 69, 198,
		107, 162, 101, 226, 73, 117, 106, 162, 101
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int cskip(int a)
	{
		C2JRTBase.nextlevel();
		int num;
		int num2;
		do
		{
			num = c2jio.cget0(a);
			if (num == -1)
			{
				C2JRTBase.setMEMINT(a + 30, 3);
				num2 = -1;
				C2JRTBase.prevlevel();
				return num2;
			}
		}
		while ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + num * 4) & 32) != 0);
		C2JRTBase.pincMEMINT(a + 4, -1);
		num2 = num;
		C2JRTBase.prevlevel();
		return num2;
	}
	/// <summary>
	/// Returns lookahead b to the stream with cungetc and takes one off the consumed count at a+8;
	/// -1 is ignored.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		165, 167, 165, 226, 69, 233, 70, 111, 234, 72,
		103
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void cpush_back(int a, int b)
	{
		C2JRTBase.nextlevel();
		if (b != -1)
		{
			c2jio.cungetc(b, C2JRTBase.getMEMINT(a + 0));
			C2JRTBase.pincMEMINT(a + 8, -1);
		}
		C2JRTBase.prevlevel();
	}
	/// <summary>
	/// Converts an optionally signed integer in base c and stores it through b when b is nonzero.
	/// Base 0 picks 16 after "0x" or "0X", 8 after a leading 0, and 10 otherwise; base 16 also
	/// skips a "0x" prefix. Example "0x1F" with base 0: 'x' sets 16, '1' gives 1, and 'F' gives
	/// 70-65+10=15, so l=16*1+15=31.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		167, 133, 165, 98, 98, 98, 99, 98, 162, 98,
		98, 99, 98, 98, 231, 69, 209, 103, 193, 162,
		135, 233, 73, 199, 98, 231, 73, 99, 162, 201,
		164, 202, 231, 69, 213, 100, 236, 75, 99, 194,
		229, 77, 216, 231, 69, 149, 236, 71, 130, 229,
		77, 148, 232, 71, 148, 235, 71, 148, 233, 81,
		213, 194, 98, 105, 231, 11, 236, 126, 201, 171,
		103, 225, 72, 131, 227, 69, 233, 70, 221, 169,
		162, 170, 162, 233, 73, 235, 71, 199, 103
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void cinp_int_base(int a, int b, int c)
	{
		C2JRTBase.nextlevel();
		int num = c2jio.cskip(a);
		// cskip hit end of input, and its status stays in a+30.
		if (C2JRTBase.getMEMINT(a + 30) != 0)
		{
			C2JRTBase.prevlevel();
			return;
		}
		int num2 = 0;
		if (num == 43)
		{
			num = c2jio.cget(a);
		}
		else if (num == 45)
		{
			num2 = 1;
			num = c2jio.cget(a);
		}
		long l = 0L;
		bool flag = false;
		if (c == 0)
		{
			c = 10;
			if (num == 48)
			{
				num = c2jio.cget(a);
				if (num == 120 || num == 88)
				{
					c = 16;
					num = c2jio.cget(a);
				}
				else
				{
					// The leading 0 counts as a digit, so a lone "0" converts to zero.
					c = 8;
					flag = true;
				}
			}
		}
		else if (c == 16 && num == 48)
		{
			num = c2jio.cget(a);
			if (num == 120 || num == 88)
			{
				num = c2jio.cget(a);
			}
			else
			{
				flag = true;
			}
		}
		while (num != -1)
		{
			int num7;
			// Digits map to 0–9 and letters to 10 and up; any value not below the base ends the
			// number.
			if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + num * 4) & 4) != 0)
			{
				num7 = num - 48;
			}
			else if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + num * 4) & 1) != 0)
			{
				num7 = num - 65 + 10;
			}
			else if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + num * 4) & 2) != 0)
			{
				num7 = num - 97 + 10;
			}
			else
			{
				break;
			}
			if (num7 < 0 || num7 >= c)
			{
				break;
			}
			flag = true;
			// Accumulates in a long; the int or short store below keeps only the low bits.
			l = (long)c * l + (long)num7;
			num = c2jio.cget(a);
		}
		// When no digit was read, the byte is pushed back and status is set to 2.
		if (!flag)
		{
			c2jio.cpush_back(a, num);
			C2JRTBase.setMEMINT(a + 30, 2);
			C2JRTBase.prevlevel();
			return;
		}
		if (num2 != 0)
		{
			l = -l;
		}
		// Size byte 'h' at a+28 stores a short, and other values store an int. Each store adds one
		// to the assignment count at a+12.
		if (b != 0)
		{
			sbyte asbyte = (sbyte)C2JRTBase.getMEMBYTE(a + 28);
			if (asbyte == 76)
			{
				C2JRTBase.setMEMINT(b, (int)l);
			}
			else if (asbyte == 104)
			{
				C2JRTBase.setMEMSHORT(b, (short)((int)l));
			}
			else
			{
				C2JRTBase.setMEMINT(b, (int)l);
			}
			C2JRTBase.pincMEMINT(a + 12, 1);
		}
		c2jio.cpush_back(a, num);
		C2JRTBase.prevlevel();
	}
	/// <summary>
	/// Appends byte d to a string. The fixed buffer b of c bytes is used while a+16 is zero and the
	/// length at a+20 is below c. Past that, crealloc grows the capacity at a+24 by 512 whenever
	/// the length reaches it, and the first spill copies the c bytes from b. Example with c=32 and
	/// capacity 0: the 33rd byte raises the capacity to 512, copies 32 bytes and writes at index
	/// 32.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		158, 1, 162, 165, 98, 226, 69, 159, 7, 249,
		73, 220, 101, 115, 255, 2, 69, 209, 171, 103,
		225, 72, 206, 241, 71, 254, 69, 203, 103
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ccollect(int a, int b, int c, char d)
	{
		char c2 = d;
		C2JRTBase.nextlevel();
		if (C2JRTBase.getMEMINT(a + 16) == 0 && C2JRTBase.getMEMINT(a + 20) < c)
		{
			C2JRTBase.setMEMUBYTE(b + C2JRTBase.getMEMINT(a + 20) * 1, c2);
		}
		else
		{
			if (!(C2JRTBase.getMEMINT(a + 20) < C2JRTBase.getMEMINT(a + 24)))
			{
				int num;
				C2JRTBase.setMEMINT(num = a + 24, C2JRTBase.getMEMINT(num) + 512);
				C2JRTBase.setMEMINT(a + 16, c2jmalloc.crealloc(C2JRTBase.getMEMINT(a + 16), C2JRTBase.getMEMINT(a + 24)));
				// A failed reallocation sets status 4 and leaves the length unchanged.
				if (C2JRTBase.getMEMINT(a + 16) == 0)
				{
					C2JRTBase.setMEMINT(a + 30, 4);
					C2JRTBase.prevlevel();
					return;
				}
				if (C2JRTBase.getMEMINT(a + 20) == c)
				{
					c2jstring.cmemcpy(C2JRTBase.getMEMINT(a + 16), b, c);
				}
			}
			C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(a + 16) + C2JRTBase.getMEMINT(a + 20) * 1, (byte)(sbyte)c2);
		}
		C2JRTBase.pincMEMINT(a + 20, 1);
		C2JRTBase.prevlevel();
	}
	/// <summary>
	/// Reads bytes without skipping, up to the width at a+4, or exactly one byte when a+29 is zero.
	/// When b is nonzero they are stored at b with no terminator.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		166, 69, 165, 98, 98, 162, 98, 162, 206, 171,
		103, 225, 72, 146, 170, 98, 130, 199, 137, 194,
		162, 137, 240, 73, 137, 237, 71, 137, 235, 72,
		103
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void cinp_char(int a, int b)
	{
		C2JRTBase.nextlevel();
		// Status 1 from an earlier end of input becomes 3 without reading.
		if (C2JRTBase.getMEMINT(a + 30) == 1)
		{
			C2JRTBase.setMEMINT(a + 30, 3);
			C2JRTBase.prevlevel();
			return;
		}
		if (C2JRTBase.getMEMBYTE(a + 29) == 0)
		{
			C2JRTBase.setMEMINT(a + 4, 1);
		}
		bool flag = false;
		int num;
		while ((num = c2jio.cget(a)) != -1)
		{
			flag = true;
			if (b != 0)
			{
				int num2;
				C2JRTBase.setMEMUBYTE(num2 = b, (int)((ushort)num));
				int num3;
				b = num3 = num2 + 1;
			}
		}
		// Reading nothing sets status 3; otherwise a stored field counts one assignment.
		if (!flag)
		{
			C2JRTBase.setMEMINT(a + 30, 3);
		}
		else if (b != 0)
		{
			C2JRTBase.pincMEMINT(a + 12, 1);
		}
		C2JRTBase.prevlevel();
	}
	/// <summary>
	/// Matches a bracket set read from the format pointer stored at b, and copies matching bytes to
	/// c. A zeroed 256-byte table marks the members, and '^' inverts the test. A ']' in first
	/// position is a member, and "x-y" marks an inclusive range when x is lower than y. The pointer
	/// is left on the closing ']', or on the byte before the terminator if there is no ']'. Example
	/// with the pointer on "[^]a-c]": ']', 'a', 'b' and 'c' are marked, and reading stops at any of
	/// them.
	/// </summary>
	[LineNumberTable(new byte[]
	{
		166, 220, 165, 98, 98, 98, 98, 98, 98, 98,
		162, 107, 98, 98, 98, 98, 98, 162, 206, 171,
		103, 225, 70, 167, 109, 98, 164, 205, 100, 226,
		69, 98, 195, 170, 212, 106, 163, 229, 69, 198,
		104, 163, 229, 73, byte.MaxValue, 27, 70, 124, 230, 71,
		238, 75, 100, 196, 109, 168, 226, 70, 137, 175,
		232, 53, byte.MaxValue, 3, 84, 201, 104, 235, 71, 200,
		103
	})]
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void cinp_set(int a, int b, int c)
	{
		C2JRTBase.nextlevel();
		int num = C2JRTBase.calloca(256);
		// As in cinp_char, status 1 becomes 3.
		if (C2JRTBase.getMEMINT(a + 30) == 1)
		{
			C2JRTBase.setMEMINT(a + 30, 3);
			C2JRTBase.prevlevel();
			return;
		}
		int num2 = C2JRTBase.getMEMINT(b);
		c2jstring.cmemset(num, 0, 256);
		bool flag = false;
		num2++;
		if ((sbyte)C2JRTBase.getMEMBYTE(num2) == 94)
		{
			num2++;
			flag = true;
		}
		int num3 = 0;
		bool done = false;
		do
		{
			int b2 = C2JRTBase.getMEMUBYTE(num2);
			if (b2 == 0)
			{
				C2JRTBase.setMEMINT(b, num2 - 1);
				done = true;
			}
			else if (b2 == 93 && num3 > 0)
			{
				C2JRTBase.setMEMINT(b, num2);
				done = true;
			}
			else if ((sbyte)C2JRTBase.getMEMBYTE(num2 + 1) == 45 && (sbyte)C2JRTBase.getMEMBYTE(num2 + 2) != 0 && b2 < C2JRTBase.getMEMUBYTE(num2 + 2))
			{
				c2jstring.cmemset(num + b2 * 1, 1, (int)(C2JRTBase.getMEMUBYTE(num2 + 2)) - b2 + 1);
				num2 += 2;
			}
			else
			{
				C2JRTBase.setMEMBYTE(num + b2 * 1, (byte)1);
			}
			num2++;
			num3++;
		}
		while (!done);
		int num4 = c2jio.cget(a);
		// Non-members hold 0, so without '^' the loop runs while the table byte is 1, and with '^'
		// while it is 0.
		while (num4 != -1 && (sbyte)C2JRTBase.getMEMBYTE(num + num4 * 1) != (flag ? 1 : 0))
		{
			if (c != 0)
			{
				int num6;
				C2JRTBase.setMEMUBYTE(num6 = c, (int)((ushort)num4));
				int num7;
				c = num7 = num6 + 1;
			}
			num4 = c2jio.cget(a);
		}
		// When c is nonzero, a zero terminator is written and one assignment is counted, even if
		// no byte matched.
		if (c != 0)
		{
			C2JRTBase.setMEMUBYTE(c, 0);
			C2JRTBase.pincMEMINT(a + 12, 1);
		}
		c2jio.cpush_back(a, num4);
		C2JRTBase.prevlevel();
	}
}
