/*
 * Implements C-style multibyte conversion (mblen, mbtowc, mbstowcs, wctomb, wcstombs) over the
 * emulated memory that C2JRTBase reads and writes, with every pointer given as an int address. The
 * shared three-byte block at c_cur_mbyte picks the encoding: byte 0 is the mode (0 single byte, 1
 * double byte whose lead bytes lie in the range held in bytes 1 and 2, 3 UTF-8 style), and every
 * routine switches on it. The public wrappers hand single characters to c_mbtowc or c_wctomb and
 * loop over them for strings, passing their own shift-state cells. The static constructor must run
 * first, as it allocates those cells and the mode block and looks up a method handle for each
 * entry point.
 */
using System;
using IKVM.Runtime;
using java.lang;

internal class c2jmbyte : c2jlocale
{
	/// <summary>
	/// Class name passed to Class.forName when LookupMethod resolves the handles below.
	/// </summary>
	private static string class_name;

	public static int c_mb_cur_max;

	/// <summary>
	/// Each pX array lists the parameter types of the method of the same name, and the matching
	/// XMethod field holds the handle LookupMethod returned, or 0 if the lookup failed.
	/// </summary>
	internal static Class[] pcmblen;

	public static int cmblenMethod;

	/// <summary>
	/// Shift-state cell of cmblen, zeroed when it is called with a null string in mode 2.
	/// </summary>
	public static int cshift_1;

	internal static Class[] pcmbstowcs;

	public static int cmbstowcsMethod;

	internal static Class[] pcmbtowc;

	public static int cmbtowcMethod;

	/// <summary>
	/// Shift-state cell of cmbtowc, reset the same way.
	/// </summary>
	public static int cshift2_1;

	/// <summary>
	/// Address of the three-byte encoding block, from calloca(3) in the static constructor; byte 0
	/// is the mode, bytes 1 and 2 the inclusive lead-byte range for mode 1.
	/// </summary>
	public static int c_cur_mbyte;

	internal static Class[] pcwcstombs;

	public static int cwcstombsMethod;

	internal static Class[] pcwctomb;

	public static int cwctombMethod;

	/// <summary>
	/// Shift-state cell of cwctomb.
	/// </summary>
	public static int cshift1_1;

	internal static Class[] pc_mbtowc;

	public static int c_mbtowcMethod;

	internal static Class[] pc_wctomb;

	public static int c_wctombMethod;

	private static ikvm.@internal.CallerID callerId;

	/// <summary>
	/// Decodes one character at mb, reading no more than sz bytes in modes 0 and 1, and stores it
	/// as a 16-bit value at wc unless wc is 0; returns the bytes used, 0 for a NUL byte, or -1 on
	/// error. Each return first calls prevlevel to pair with the nextlevel on entry.
	/// </summary>
	public static int c_mbtowc(int wc, int mb, int sz, int state)
	{
		C2JRTBase.nextlevel();
		// The byte is read unsigned, 0..255, so the lead-byte range test of mode 1 sees 0x80..0xFF.
		int c = C2JRTBase.getMEMUBYTE(mb);
		int result;
		// The NUL test comes before the size test, so a NUL returns 0 even with sz 0.
		if ((c == 0 ? 1 : 0) != 0)
		{
			result = 0;
			C2JRTBase.prevlevel();
			return result;
		}
		if ((sz == 0 ? 1 : 0) != 0)
		{
			result = -1;
			C2JRTBase.prevlevel();
			return result;
		}
		switch (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0))
		{
		case '\0':
			if ((wc == 0 ? 0 : 1) != 0)
			{
				C2JRTBase.setMEMUSHORT(wc, (char)(c & 0xFF));
			}
			result = 1;
			C2JRTBase.prevlevel();
			return result;
		case '\u0001':
			// Mode 1: a lead byte in the range needs a nonzero second byte and sz of at least 2,
			// so lead 0x81 then 0x40 gives 0x8140 and returns 2. A lead byte that fails this
			// breaks out to -1, while a byte outside the range is one character.
			if ((c >= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 1) ? ((c <= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 2)) ? 1 : 0) : 0) != 0)
			{
				if ((sz >= 2 ? ((C2JRTBase.getMEMBYTE(mb + 1) != 0) ? 1 : 0) : 0) != 0)
				{
					if ((wc == 0 ? 0 : 1) != 0)
					{
						C2JRTBase.setMEMUSHORT(wc, (char)(((c & 0xFF) << 8) | (C2JRTBase.getMEMBYTE(mb + 1) & 0xFF)));
					}
					result = 2;
					C2JRTBase.prevlevel();
					return result;
				}
			}
			else
			{
				if ((wc == 0 ? 0 : 1) != 0)
				{
					C2JRTBase.setMEMUSHORT(wc, (char)(c & 0xFF));
				}
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			break;
		case '\u0003':
			if (c <= 127)
			{
				if ((wc == 0 ? 0 : 1) != 0)
				{
					C2JRTBase.setMEMUSHORT(wc, (char)(c & 0xFF));
				}
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			int count;
			long val;
			long min;
			// The high bits of the first byte set how many continuation bytes follow, the payload
			// bits kept, and the smallest value that length may carry.
			if (((c & 0xFF) & 0xE0) == 192)
			{
				count = 1;
				val = (c & 0xFF) & 0x1F;
				min = 128L;
			}
			else if (((c & 0xFF) & 0xF0) == 224)
			{
				count = 2;
				val = (c & 0xFF) & 0xF;
				min = 2048L;
			}
			else if (((c & 0xFF) & 0xF8) == 240)
			{
				count = 3;
				val = (c & 0xFF) & 7;
				min = 65536L;
			}
			else if (((c & 0xFF) & 0xFC) == 248)
			{
				count = 4;
				val = (c & 0xFF) & 3;
				min = 2097152L;
			}
			else
			{
				if (((c & 0xFF) & 0xFE) != 252)
				{
					result = -1;
					C2JRTBase.prevlevel();
					return result;
				}
				count = 5;
				val = (c & 0xFF) & 1;
				min = 67108864L;
			}
			mb++;
			for (int i = 0; i < count; i++)
			{
				// Each continuation byte must have the form 10xxxxxx; anything else, including a
				// NUL, ends with -1.
				if (((C2JRTBase.getMEMBYTE(mb) & 0xC0) ^ 0x80) != 0L)
				{
					result = -1;
					C2JRTBase.prevlevel();
					return result;
				}
				// Example: 0xC3 0xA9 gives val 3, then (3 << 6) | 0x29 = 0xE9, which is at least
				// 128, so 0xE9 is stored and 2 returned.
				val = ((val << 6) | (C2JRTBase.getMEMBYTE(mb) & 0x3F));
				mb++;
			}
			// Rejects overlong forms, such as 0xC0 0x80 decoding to 0 against a minimum of 128.
			if (val < min)
			{
				result = -1;
				C2JRTBase.prevlevel();
				return result;
			}
			if ((wc == 0 ? 0 : 1) != 0)
			{
				C2JRTBase.setMEMUSHORT(wc, (char)val);
			}
			result = count + 1;
			C2JRTBase.prevlevel();
			return result;
		}
		result = -1;
		C2JRTBase.prevlevel();
		return result;
	}

	/// <summary>
	/// Encodes one 16-bit character into dest, writing no more than uint_size bytes; returns the
	/// bytes written or -1. A zero character writes one NUL byte in every mode.
	/// </summary>
	public static int c_wctomb(int dest, char wc, int uint_size, int state)
	{
		int c = wc;
		C2JRTBase.nextlevel();
		int result;
		if ((uint_size == 0 ? 1 : 0) != 0)
		{
			result = -1;
			C2JRTBase.prevlevel();
			return result;
		}
		if ((c == 0 ? 1 : 0) != 0)
		{
			C2JRTBase.setMEMBYTE(dest, (byte)0);
			result = 1;
			C2JRTBase.prevlevel();
			return result;
		}
		switch (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0))
		{
		case '\0':
			if (c <= 255)
			{
				C2JRTBase.setMEMBYTE(dest, (byte)c);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			break;
		case '\u0001':
			// Mode 1: a value up to 255 that is not a lead byte is one byte. Otherwise the high
			// byte must be a lead byte, the low byte nonzero and room at least 2, so 0x8140
			// becomes 0x81 0x40.
			if ((c > 255 ? 0 : ((c >= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 1) ? ((c <= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 2)) ? 1 : 0) : 0) == 0 ? 1 : 0)) != 0)
			{
				C2JRTBase.setMEMBYTE(dest, (byte)c);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			int lead = (ushort)c >> 8;
			c = (ushort)((uint)c & 0xFFu);
			if ((((lead >= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 1) ? ((lead <= C2JRTBase.getMEMUBYTE(c_cur_mbyte + 2)) ? 1 : 0) : 0) != 0 && c != 0) ? (uint_size >= 2 ? 1 : 0) : 0) != 0)
			{
				int p = dest;
				dest = p + 1;
				C2JRTBase.setMEMBYTE(p, (byte)lead);
				p = dest;
				dest = p + 1;
				C2JRTBase.setMEMBYTE(p, (byte)c);
				result = 2;
				C2JRTBase.prevlevel();
				return result;
			}
			break;
		case '\u0003':
			if (c <= 127)
			{
				C2JRTBase.setMEMBYTE(dest, (byte)c);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			// Mode 3 uses two bytes up to 0x7FF, else three. A char cannot pass 0xFFFF, so three
			// always suffice; with too little room it breaks out to -1.
			if ((c <= 2047 ? 1 : 0) != 0 && uint_size >= 2)
			{
				int p = dest;
				dest = p + 1;
				C2JRTBase.setMEMBYTE(p, (byte)((((uint)c >> 6) & 0x1Fu) | 0xC0u));
				C2JRTBase.setMEMBYTE(dest, (byte)(((uint)c & 0x3Fu) | 0x80u));
				result = 2;
				C2JRTBase.prevlevel();
				return result;
			}
			if (uint_size < 3)
			{
				break;
			}
			int next = dest;
			dest = next + 1;
			// Example: 0x20AC gives 0xE0 | 0x2, 0x80 | 0x02, 0x80 | 0x2C, that is E2 82 AC.
			C2JRTBase.setMEMBYTE(next, (byte)((((uint)c >> 12) & 0xFu) | 0xE0u));
			next = dest;
			dest = next + 1;
			C2JRTBase.setMEMBYTE(next, (byte)((((uint)c >> 6) & 0x3Fu) | 0x80u));
			C2JRTBase.setMEMBYTE(dest, (byte)(((uint)c & 0x3Fu) | 0x80u));
			result = 3;
			C2JRTBase.prevlevel();
			return result;
		case '\u0002':
			if ((c == 0 ? 1 : 0) != 0)
			{
				C2JRTBase.setMEMINT(state, 0);
			}
			break;
		}
		// Any mode not handled above, or a character that does not fit the mode or the room, ends
		// here with -1.
		result = -1;
		C2JRTBase.prevlevel();
		return result;
	}

	/// <summary>
	/// Allocates i bytes with calloca for the encoding block; it is called without the nextlevel
	/// and prevlevel pair.
	/// </summary>
	internal static int mbyteinit1(int i)
	{
		int result = C2JRTBase.calloca(i);
		return result;
	}

	internal c2jmbyte()
	{
	}

	/// <summary>
	/// Byte length of the character at s, via c_mbtowc with wc 0 so nothing is stored. With s null
	/// it resets cshift_1 and returns 1 in mode 2, else 0.
	/// </summary>
	public static int cmblen(int s, int sz)
	{
		C2JRTBase.nextlevel();
		int result;
		if ((s == 0 ? 1 : 0) != 0)
		{
			if (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0) == 2)
			{
				C2JRTBase.setMEMINT(cshift_1, 0);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			result = 0;
			C2JRTBase.prevlevel();
			return result;
		}
		result = c_mbtowc(0, s, sz, cshift_1);
		C2JRTBase.prevlevel();
		return result;
	}

	/// <summary>
	/// Converts the NUL-ended bytes at illye into at most n 16-bit characters at pwcs (2 bytes
	/// apart) and returns how many were stored, not counting a terminator. The terminator is
	/// written only if n was not used up.
	/// </summary>
	public static int cmbstowcs(int pwcs, int illye, int n)
	{
		C2JRTBase.nextlevel();
		// A fresh zeroed state cell for this call, so each string starts from the initial shift
		// state.
		int state = C2JRTBase.alloconstack(0);
		C2JRTBase.setMEMINT(state, 0);
		C2JRTBase.setMEMINT(state, 0);
		int count = 0;
		if (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0) != 0)
		{
			int length;
			while (C2JRTBase.getMEMBYTE(illye) != 0 && (n == 0 ? 1 : 0) == 0)
			{
				// Each character may read up to 6 bytes, enough for the longest mode 3 form; a
				// result below 1 fails the whole call with -1, though earlier characters stay
				// written.
				length = c_mbtowc(pwcs + count * 2, illye, 6, state);
				if (length < 1)
				{
					int result = -1;
					C2JRTBase.prevlevel();
					return result;
				}
				illye += length;
				count++;
				n--;
			}
		}
		else
		{
			// Mode 0 widens each byte, masked to 0..255, without calling c_mbtowc.
			while (C2JRTBase.getMEMBYTE(illye) != 0 && (n == 0 ? 1 : 0) == 0)
			{
				int target = pwcs;
				int index = count;
				count = index + 1;
				int address = target + index * 2;
				int source = illye;
				illye = source + 1;
				C2JRTBase.setMEMUSHORT(address, (char)(C2JRTBase.getMEMBYTE(source) & 0xFF));
				n--;
			}
		}
		if ((n == 0 ? 0 : 1) != 0)
		{
			C2JRTBase.setMEMUSHORT(pwcs + count * 2, '\0');
		}
		int result2 = count;
		C2JRTBase.prevlevel();
		return result2;
	}

	/// <summary>
	/// Decodes one character into pwc reading at most n bytes, sharing cshift2_1; a null s resets
	/// that cell as cmblen does.
	/// </summary>
	public static int cmbtowc(int pwc, int s, int n)
	{
		C2JRTBase.nextlevel();
		int result;
		if ((s == 0 ? 1 : 0) != 0)
		{
			if (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0) == 2)
			{
				C2JRTBase.setMEMINT(cshift2_1, 0);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			result = 0;
			C2JRTBase.prevlevel();
			return result;
		}
		result = c_mbtowc(pwc, s, n, cshift2_1);
		C2JRTBase.prevlevel();
		return result;
	}

	/// <summary>
	/// Converts NUL-ended 16-bit characters at pwcs into at most n bytes at pcs and returns the
	/// bytes written, without a terminator; a NUL is added only if room is left.
	/// </summary>
	public static int cwcstombs(int pcs, int pwcs, int n)
	{
		C2JRTBase.nextlevel();
		int state = C2JRTBase.alloconstack(0);
		C2JRTBase.setMEMINT(state, 0);
		C2JRTBase.setMEMINT(state, 0);
		int count = 0;
		if (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0) == 0)
		{
			int ch;
			int index;
			while ((n != 0) && C2JRTBase.getMEMUSHORT(pwcs) != 0)
			{
				int source = pwcs;
				pwcs = source + 2;
				ch = C2JRTBase.getMEMUSHORT(source);
				// Mode 0 fails the whole call on any character above 255.
				if (ch > 255)
				{
					int result = -1;
					C2JRTBase.prevlevel();
					return result;
				}
				index = count;
				count = index + 1;
				C2JRTBase.setMEMBYTE(pcs + index * 1, (byte)ch);
				n--;
			}
		}
		else
		{
			while ((n != 0) && C2JRTBase.getMEMUSHORT(pwcs) != 0)
			{
				int source = pwcs;
				pwcs = source + 2;
				// The remaining n is passed as room, so a character needing more bytes than remain
				// fails with -1 rather than being cut short.
				int written = c_wctomb(pcs + count * 1, C2JRTBase.getMEMUSHORT(source), n, state);
				if (written < 1)
				{
					int result = -1;
					C2JRTBase.prevlevel();
					return result;
				}
				count += written;
				n -= written;
			}
		}
		if ((n == 0 ? 0 : 1) != 0)
		{
			C2JRTBase.setMEMBYTE(pcs + count * 1, (byte)0);
		}
		int result2 = count;
		C2JRTBase.prevlevel();
		return result2;
	}

	/// <summary>
	/// Encodes one character at s with room 6, sharing cshift1_1; a null s resets that cell in mode
	/// 2 and returns 1, else 0.
	/// </summary>
	public static int cwctomb(int s, char wc)
	{
		int c = wc;
		C2JRTBase.nextlevel();
		int result;
		if ((s == 0 ? 1 : 0) != 0)
		{
			if (C2JRTBase.getMEMUBYTE(c_cur_mbyte + 0) == 2)
			{
				C2JRTBase.setMEMINT(cshift1_1, 0);
				result = 1;
				C2JRTBase.prevlevel();
				return result;
			}
			result = 0;
			C2JRTBase.prevlevel();
			return result;
		}
		result = c_wctomb(s, (char)c, 6, cshift1_1);
		C2JRTBase.prevlevel();
		return result;
	}

	/// <summary>
	/// c2jlocale.bed runs first, then the state cells, the encoding block and the method handles
	/// are set up, in the order the fields use them.
	/// </summary>
	static c2jmbyte()
	{
		c2jlocale.bed();
		class_name = "c2jmbyte";
		c_mb_cur_max = C2JRTBase.alloconstack(1);
		pcmblen = new Class[2]
		{
			Integer.TYPE,
			Integer.TYPE
		};
		cmblenMethod = LookupMethod("cmblen", pcmblen);
		cshift_1 = C2JRTBase.alloconstack(0);
		pcmbstowcs = new Class[3]
		{
			Integer.TYPE,
			Integer.TYPE,
			Integer.TYPE
		};
		cmbstowcsMethod = LookupMethod("cmbstowcs", pcmbstowcs);
		pcmbtowc = new Class[3]
		{
			Integer.TYPE,
			Integer.TYPE,
			Integer.TYPE
		};
		cmbtowcMethod = LookupMethod("cmbtowc", pcmbtowc);
		cshift2_1 = C2JRTBase.alloconstack(0);
		c_cur_mbyte = mbyteinit1(3);
		pcwcstombs = new Class[3]
		{
			Integer.TYPE,
			Integer.TYPE,
			Integer.TYPE
		};
		cwcstombsMethod = LookupMethod("cwcstombs", pcwcstombs);
		pcwctomb = new Class[2]
		{
			Integer.TYPE,
			Character.TYPE
		};
		cwctombMethod = LookupMethod("cwctomb", pcwctomb);
		cshift1_1 = C2JRTBase.alloconstack(0);
		pc_mbtowc = new Class[4]
		{
			Integer.TYPE,
			Integer.TYPE,
			Integer.TYPE,
			Integer.TYPE
		};
		c_mbtowcMethod = LookupMethod("c_mbtowc", pc_mbtowc);
		pc_wctomb = new Class[4]
		{
			Integer.TYPE,
			Character.TYPE,
			Integer.TYPE,
			Integer.TYPE
		};
		c_wctombMethod = LookupMethod("c_wctomb", pc_wctomb);
	}

	/// <summary>
	/// Resolves a method of this class by name and parameter types through C2JRTBase.getMethod. An
	/// exception that maps to a Java exception is printed and gives 0; any other is rethrown.
	/// </summary>
	private static int LookupMethod(string name, Class[] parameterTypes)
	{
		try
		{
			return C2JRTBase.getMethod(Class.forName(class_name, GetCallerID()), name, parameterTypes);
		}
		catch (System.Exception ex)
		{
			java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			Throwable.instancehelper_printStackTrace(mapped);
			return 0;
		}
	}

	/// <summary>
	/// Creates the caller ID on first use and reuses it on later calls.
	/// </summary>
	private static ikvm.@internal.CallerID GetCallerID()
	{
		if (callerId == null)
		{
			callerId = new CallerIDImpl();
		}
		return callerId;
	}

	private sealed class CallerIDImpl : ikvm.@internal.CallerID
	{
		internal CallerIDImpl()
		{
		}
	}
}
