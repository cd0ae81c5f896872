using System;

internal partial class c2jio:c2jconv
{
	/// <summary>
	/// Replaces the trailing run of 'X' bytes (88) in the template, in place, with decimal digits
	/// of the process id, then sets the leftmost replaced byte to letters 'a' to 'z' in turn until
	/// caccess fails with errno 2. Example: "tmpXXXXX" with pid 4711 becomes "tmp04711", then
	/// "tmpa4711", "tmpb4711" and so on. Returns template on success, or null (0) when there are
	/// fewer than two X's or all 26 letters are taken; errno is restored on both exits from the
	/// probe loop.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (46), (byte) (63), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (166), (byte) (168), (byte) (98), (byte) (194), (byte) (100), (byte) (100), (byte) (122), (byte) (229), (byte) (57), (byte) (255), (byte) (0), (byte) (78), (byte) (134), (byte) (162), (byte) (101), (byte) (194), (byte) (106), (byte) (172), (byte) (194), (byte) (172), (byte) (255), (byte) (6), (byte) (70), (byte) (109), (byte) (162), (byte) (101), (byte) (226), (byte) (72), (byte) (205), (byte) (109), (byte) (162), (byte) (101), (byte) (226), (byte) (70)})]
	public static int cmktemp(int template)
	{
		C2JRTBase.nextlevel();
		int pid = C2JRTBase.c_getpid();
		// p starts at the terminating zero byte, found by searching for character 0, so the scan
		// walks backwards from the end of the string.
		int p = c2jstring.cstrchr(template, 0);
		int count = 0;
		// Stops at the start of the template or at the first byte that is not 'X', so only the
		// trailing run is replaced; earlier 'X's stay.
		while ((p == template?0:(sbyte) C2JRTBase.getMEMBYTE(p + (- 1)) != 88?0:1) != 0)
		{
			p += - 1;
			count++;
			int dest = p;
			int value = pid;
			int radix = 10;
			int digit;
			if (10 == - 1)
			{
				digit = 0;
			}
			else
			{
				// Digits are written right to left, least significant first. Once the pid runs out
				// of digits, value is 0 and '0' (48) fills the rest, and the extra high digits of
				// a long pid are dropped.
				digit = value % radix;
			}
			{
				_ = (sbyte) C2JRTBase.setMEMBYTE(dest, (byte) (sbyte) ((sbyte) digit + 48));
			}
			pid /= 10;
		}
		int result;
		// With 0 or 1 trailing X there is no room for both the letter and a pid digit. The
		// template is left with at most its one X replaced by a digit, and null is returned.
		if (count < 2)
		{
			result = 0;
			C2JRTBase.prevlevel();
			return result;
		}
		{
			// p now points at the leftmost replaced position, and its pid digit gives way to the
			// letter that the loop below cycles through.
			_ = (sbyte) C2JRTBase.setMEMBYTE(p, (byte) 97);
		}
		// errno is cleared before each probe so that only caccess's own error is tested, and the
		// caller's errno is put back on each exit from the loop.
		int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
		while (true)
		{
			{
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
			}
			// A name counts as free only when caccess fails and errno is 2. Any other failure, or
			// a success, moves on to the next letter.
			if (((caccess(template, 0) == 0?0:1) == 0?0:C2JRTBase.getMEMINT(C2JRTBase.cerrno) != 2?0:1) != 0)
			{
				{
					C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
				}
				result = template;
				C2JRTBase.prevlevel();
				return result;
			}
			// 'z' (122) has been probed without success, so all 26 candidates are used up.
			if ((sbyte) C2JRTBase.getMEMBYTE(p) == 122)
			{
				{
					C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
				}
				result = 0;
				C2JRTBase.prevlevel();
				return result;
			}
			{
				_ = (sbyte) C2JRTBase.pincMEMBYTE(p, 1);
			}
		}
	}
	
	/// <summary>
	/// Formats to the stream record at c_streamv + 48 with c_output and returns its count, or -1
	/// when the closing c_endbuf1 reports failure. It calls c_fbuf when the bits under mask 1792 of
	/// the flags word at offset 20 are zero. It attaches a 5120-byte temporary buffer with
	/// c_tmpbuf1 when those bits are 0 or 512, and calls c_endbuf1 when they read 1024 afterwards.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (46), (byte) (234), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (222), (byte) (173), (byte) (159), (byte) (37), (byte) (235), (byte) (69), (byte) (175), (byte) (240), (byte) (69), (byte) (223), (byte) (24), (byte) (162), (byte) (162), (byte) (101)})]
	public static int cprintf(int format, int args)
	{
		C2JRTBase.nextlevel();
		int argList = args;
		// c_fbuf runs only while the masked flag bits are still zero. The next test rereads the
		// flags, so it sees whatever c_fbuf set.
		if (((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 0?0:1) != 0)
		{
			c_fbuf(c_streamv + 48);
		}
		int tmpBuf;
		if ((((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 0?0:1) == 0?(C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 512?0:1:1) != 0)
		{
			// The temporary buffer comes from calloca inside this call's nextlevel/prevlevel
			// bracket, and c_endbuf1 runs on the stream before the method returns.
			tmpBuf = C2JRTBase.calloca(5120);
			c_tmpbuf1(c_streamv + 48, tmpBuf);
		}
		int count = c_output(c_streamv + 48, format, argList);
		// c_endbuf1 is called only when the masked bits equal 1024, and a nonzero return from it
		// replaces the formatted count with -1.
		if ((((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 1024?0:c_endbuf1(c_streamv + 48)) == 0?0:1) != 0)
		{
			count = - 1;
		}
		int result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Writes the string and then a newline byte to the stream at c_streamv + 48, using the same
	/// buffering steps as cprintf. Returns the value produced by writing the newline, which is 10
	/// when it is stored directly, or -1 when the string write or c_endbuf1 fails.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (47), (byte) (56), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (162), (byte) (222), (byte) (173), (byte) (159), (byte) (37), (byte) (235), (byte) (69), (byte) (175), (byte) (231), (byte) (69), (byte) (223), (byte) (9), (byte) (255), (byte) (160), (byte) (71), (byte) (73), (byte) (226), (byte) (69), (byte) (223), (byte) (24), (byte) (162), (byte) (162), (byte) (101)})]
	public static int cputs(int str)
	{
		C2JRTBase.nextlevel();
		if (((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 0?0:1) != 0)
		{
			c_fbuf(c_streamv + 48);
		}
		int tmpBuf;
		if ((((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 0?0:1) == 0?(C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 512?0:1:1) != 0)
		{
			tmpBuf = C2JRTBase.calloca(5120);
			c_tmpbuf1(c_streamv + 48, tmpBuf);
		}
		int length = c2jstring.cstrlen(str);
		int result;
		// An empty string skips cfwrite entirely. Otherwise the newline is written only when
		// cfwrite reports exactly one item of length bytes.
		if (((length != 0?0:1) == 0?cfwrite(str, length, 1, c_streamv + 48) != 1?0:1:1) != 0)
		{
			// Puts the newline inline: the counter at offset 12 is decremented, and if it went
			// negative, c_flush(10) takes the byte. Otherwise 10 is stored at the pointer at
			// offset 0; with flag bit 32 set, c_flush is called with that byte, and with it clear
			// the pointer advances and the stored 10 is the result.
			result = C2JRTBase.pincMEMINT(c_streamv + 48 + 12, - 1) >= 0?((sbyte) C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(c_streamv + 48 + 0), (byte) 10) == 10?(C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 32) != 0?0:1:1) == 0?c_flush((sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c_streamv + 48 + 0)), c_streamv + 48):(ushort) (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(c_streamv + 48 + 0, 1)):c_flush(10, c_streamv + 48);
		}
		else
		{
			result = - 1;
		}
		if ((((C2JRTBase.getMEMINT(c_streamv + 48 + 20) & 1792) != 1024?0:c_endbuf1(c_streamv + 48)) == 0?0:1) != 0)
		{
			result = - 1;
		}
		int ret = result;
		C2JRTBase.prevlevel();
		return ret;
	}
	
	/// <summary>
	/// Copies word into a stack slot so it has an address, writes its 4 bytes with cfwrite, and
	/// returns the word read back, or -1 if the single item was not written. A word equal to -1
	/// therefore looks the same as a failure.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (47), (byte) (151), (byte) (165), (byte) (98), (byte) (98), (byte) (167), (byte) (248), (byte) (69), (byte) (101)})]
	public static int c_putw(int word, int stream)
	{
		C2JRTBase.nextlevel();
		int wordPtr = C2JRTBase.alloconstack(word);
		int result = cfwrite(wordPtr, 4, 1, stream) != 1?- 1:C2JRTBase.getMEMINT(wordPtr);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Scatter read: it checks the iovec array, reads once into one buffer of the summed length,
	/// then copies the bytes read into each entry in order. Each entry is 8 bytes, with the base
	/// address at offset 0 and the length at offset 4.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (48), (byte) (250), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (215), (byte) (109), (byte) (162), (byte) (101), (byte) (226), (byte) (70), (byte) (162), (byte) (98), (byte) (226), (byte) (70), (byte) (209), (byte) (109), (byte) (162), (byte) (101), (byte) (226), (byte) (70), (byte) (175), (byte) (228), (byte) (40), (byte) (230), (byte) (91), (byte) (162), (byte) (141), (byte) (234), (byte) (71), (byte) (167), (byte) (227), (byte) (69), (byte) (202), (byte) (109), (byte) (162), (byte) (101), (byte) (226), (byte) (70), (byte) (235), (byte) (69), (byte) (202), (byte) (99), (byte) (99), (byte) (164), (byte) (98), (byte) (194), (byte) (174), (byte) (135), (byte) (227), (byte) (69), (byte) (118), (byte) (103), (byte) (101), (byte) (167), (byte) (228), (byte) (44), (byte) (246), (byte) (93), (byte) (201), (byte) (166), (byte) (163), (byte) (101)})]
	public static int c_readv(int fd, int iov, int iovcnt)
	{
		C2JRTBase.nextlevel();
		int result;
		// iovcnt must be 1..16. A zero, negative or larger count sets errno 22 and returns -1
		// before any read.
		if ((iovcnt > 0?iovcnt <= 16?0:1:1) != 0)
		{
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
			result = - 1;
			C2JRTBase.prevlevel();
			return result;
		}
		int total = 0;
		int index = 0;
		for (; index < iovcnt; index++)
		{
			// A negative length in any entry rejects the whole call with errno 22, before anything
			// is allocated.
			if (C2JRTBase.getMEMINT(iov + index * 8 + 4) < 0)
			{
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
				result = - 1;
				C2JRTBase.prevlevel();
				return result;
			}
			total += C2JRTBase.getMEMINT(iov + index * 8 + 4);
		}
		int heapBuf = 0;
		int buf;
		// Up to 1048576 bytes come from calloca. Larger totals go to cmalloc and are kept in
		// heapBuf so they are freed on the normal exit path.
		if (!(total > 1048576))
		{
			buf = C2JRTBase.calloca(total);
		}
		else
		{
			heapBuf = c2jmalloc.cmalloc(total);
			buf = heapBuf;
		}
		// An allocation that returns 0 is also reported as errno 22.
		if ((buf != 0?0:1) != 0)
		{
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
			result = - 1;
			C2JRTBase.prevlevel();
			return result;
		}
		int bytesRead = cread(fd, buf, total);
		// A result of zero or below from cread skips the copy and is returned as it is; this
		// method does not change errno on that path.
		if (bytesRead > 0)
		{
			total = bytesRead;
			bytesRead = 0;
			int src = buf;
			index = 0;
			// Example: lengths 4 and 10 with 6 bytes read give the first entry 4 bytes and the
			// second 2. Later entries get nothing, and the result is 6, the sum of the chunks.
			while ((total <= 0?0:index >= iovcnt?0:1) != 0)
			{
				int chunk = C2JRTBase.getMEMINT(iov + index * 8 + 4);
				if (chunk > total)
				{
					chunk = total;
				}
				c2jstring.cmemcpy(C2JRTBase.getMEMINT(iov + index * 8 + 0), src, chunk);
				src += chunk;
				total -= chunk;
				bytesRead += chunk;
				index++;
			}
		}
		// heapBuf is nonzero only on the cmalloc path, so calloca memory never reaches cfree.
		if ((heapBuf == 0?0:1) != 0)
		{
			c2jmalloc.cfree(heapBuf);
		}
		result = bytesRead;
		C2JRTBase.prevlevel();
		return result;
	}
	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (49), (byte) (224), (byte) (165), (byte) (98), (byte) (162), (byte) (232), (byte) (69), (byte) (101)})]
	public static int crename(int oldName, int newName)
	{
		C2JRTBase.nextlevel();
		int result = C2JRTBase.c__rename(oldName, newName);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Flushes pending output before seeking, seeks to offset 0 with whence 0, then clears bit 16
	/// of the flags word at offset 20. Neither the flush result nor the seek result is checked.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (50), (byte) (10), (byte) (165), (byte) (98), (byte) (226), (byte) (69), (byte) (167), (byte) (105), (byte) (101), (byte) (208), (byte) (103)})]
	public static void crewind(int stream)
	{
		C2JRTBase.nextlevel();
		cfflush(stream);
		cfseek(stream, 0, 0);
		int flagsAddr = stream + 20;
		{
			C2JRTBase.setMEMINT(flagsAddr, C2JRTBase.getMEMINT(flagsAddr) & ~ 16);
		}
		C2JRTBase.prevlevel();
	}
	
	/// <summary>
	/// Reads with c_input from the first record at c_streamv + 0; cprintf and cputs use the record
	/// 48 bytes later.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (50), (byte) (51), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (98), (byte) (175), (byte) (162), (byte) (101)})]
	public static int cscanf(int format, int args)
	{
		C2JRTBase.nextlevel();
		int argList = args;
		int count = c_input(c_streamv + 0, format, argList);
		int result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Forwards to csetvbuf with mode value 64 when buffer is null and 0 otherwise, and a fixed
	/// size of 5120, the same size the print routines use for their temporary buffer.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (50), (byte) (99), (byte) (165), (byte) (98), (byte) (162), (byte) (251), (byte) (69), (byte) (101)})]
	public static int csetbuf(int stream, int buffer)
	{
		C2JRTBase.nextlevel();
		int result = csetvbuf(stream, buffer, (buffer == 0?0:1) == 0?64:0, 5120);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Makes the same mode choice as csetbuf, but passes the caller's size through.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (50), (byte) (141), (byte) (165), (byte) (98), (byte) (162), (byte) (247), (byte) (69), (byte) (101)})]
	public static int c_setbuffer(int stream, int buffer, int size)
	{
		C2JRTBase.nextlevel();
		int result = csetvbuf(stream, buffer, (buffer == 0?0:1) == 0?64:0, size);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Builds a 48-byte stream record on the frame whose pointer and base both point at buffer,
	/// then formats into it with c_output. The counter at offset 12 is size - 1, so one byte stays
	/// free for the terminator; size 10 leaves 9 for text. Returns the count from c_output.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (51), (byte) (163), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (104), (byte) (162), (byte) (138), (byte) (162), (byte) (101), (byte) (194), (byte) (98), (byte) (106), (byte) (106), (byte) (106), (byte) (109), (byte) (107), (byte) (111), (byte) (107), (byte) (107), (byte) (107), (byte) (169), (byte) (112), (byte) (162), (byte) (101)})]
	public static int c_snprintf(int buffer, int size, int format, int args)
	{
		C2JRTBase.nextlevel();
		int strStream = C2JRTBase.calloca(48);
		int result;
		if (size > System.Int32.MaxValue)
		{
			result = - 1;
			C2JRTBase.prevlevel();
			return result;
		}
		int argList = args;
		{
			C2JRTBase.setMEMINT(strStream + 4, buffer);
			C2JRTBase.setMEMINT(strStream + 0, buffer);
			C2JRTBase.setMEMINT(strStream + 8, 0);
			// With size 0 the counter starts at -1, and no terminator is written below.
			C2JRTBase.setMEMINT(strStream + 12, size - 1);
			C2JRTBase.setMEMINT(strStream + 16, - 1);
			// Offsets 16, 20, 24 and 40 and byte 37 are set the same way in csprintf. csscanf
			// stores 4481 in the flags word where both output streams store 4482.
			C2JRTBase.setMEMINT(strStream + 20, 4482);
			C2JRTBase.setMEMINT(strStream + 24, size);
			C2JRTBase.setMEMINT(strStream + 40, 0);
			C2JRTBase.setMEMUBYTE(strStream + 37, 0);
		}
		int count = c_output(strStream, format, argList);
		if (size > 0)
		{
			// When size is nonzero, the zero terminator is written at the final output pointer. The reported count is
			// the output count, not the stored length.
			_ = (sbyte) C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(strStream + 0), (byte) 0);
		}
		result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Uses the same string stream as c_snprintf, but with both limits at Int32.MaxValue, and ends
	/// the text with an inline put of a zero byte rather than a direct store. Returns the count
	/// from c_output, which does not include the terminator.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (52), (byte) (27), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (104), (byte) (98), (byte) (98), (byte) (106), (byte) (106), (byte) (106), (byte) (111), (byte) (107), (byte) (111), (byte) (111), (byte) (107), (byte) (107), (byte) (169), (byte) (207), (byte) (202), (byte) (159), (byte) (16), (byte) (236), (byte) (70), (byte) (245), (byte) (69), (byte) (162), (byte) (101)})]
	public static int csprintf(int buffer, int format, int args)
	{
		C2JRTBase.nextlevel();
		int strStream = C2JRTBase.calloca(48);
		int argList = args;
		{
			C2JRTBase.setMEMINT(strStream + 4, buffer);
			C2JRTBase.setMEMINT(strStream + 0, buffer);
			C2JRTBase.setMEMINT(strStream + 8, 0);
			C2JRTBase.setMEMINT(strStream + 12, System.Int32.MaxValue);
			C2JRTBase.setMEMINT(strStream + 16, - 1);
			C2JRTBase.setMEMINT(strStream + 20, 4482);
			C2JRTBase.setMEMINT(strStream + 24, System.Int32.MaxValue);
			C2JRTBase.setMEMINT(strStream + 40, 0);
			C2JRTBase.setMEMUBYTE(strStream + 37, 0);
		}
		int count = c_output(strStream, format, argList);
		// The zero byte goes through the same put sequence as the newline in cputs: c_flush(0) if
		// the counter is used up, otherwise a store at the pointer.
		if (C2JRTBase.pincMEMINT(strStream + 12, - 1) < 0)
		{
			c_flush(0, strStream);
		}
		else if (((sbyte) C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(strStream + 0), (byte) 0) == 10?(C2JRTBase.getMEMINT(strStream + 20) & 32) != 0?0:1:1) != 0)
		{
			C2JRTBase.sincMEMINT(strStream + 0, 1);
		}
		else
		{
			c_flush((sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(strStream + 0)), strStream);
		}
		int result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Wraps str in a 48-byte read stream, with strlen(str) at offset 8 and 0 at offset 12, then
	/// parses it with c_input. The terminating zero is not part of the length stored at offset 8.
	/// Returns c_input's result.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (52), (byte) (107), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (104), (byte) (98), (byte) (98), (byte) (106), (byte) (106), (byte) (175), (byte) (107), (byte) (107), (byte) (111), (byte) (111), (byte) (107), (byte) (107), (byte) (169), (byte) (162), (byte) (101)})]
	public static int csscanf(int str, int format, int args)
	{
		C2JRTBase.nextlevel();
		int strStream = C2JRTBase.calloca(48);
		int argList = args;
		{
			C2JRTBase.setMEMINT(strStream + 4, str);
			C2JRTBase.setMEMINT(strStream + 0, str);
			C2JRTBase.setMEMINT(strStream + 8, c2jstring.cstrlen(str));
			C2JRTBase.setMEMINT(strStream + 12, 0);
			C2JRTBase.setMEMINT(strStream + 16, - 1);
			C2JRTBase.setMEMINT(strStream + 20, 4481);
			C2JRTBase.setMEMINT(strStream + 24, System.Int32.MaxValue);
			C2JRTBase.setMEMINT(strStream + 40, 0);
			C2JRTBase.setMEMUBYTE(strStream + 37, 0);
		}
		int count = c_input(strStream, format, argList);
		int result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Drops one trailing '\' or '/' from the path, calls c__stat, then adjusts the result. A
	/// trimmed path must name an entry whose mode type bits (mask 57344) equal 16384, or the call
	/// fails with errno 20. On success, three fields at offsets 32, 36 and 40 go through c_loc2gmt.
	/// For type 32768, an extension matching one of strstat2 to strstat5, compared without case,
	/// sets mode bits 73.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (52), (byte) (172), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (98), (byte) (231), (byte) (69), (byte) (223), (byte) (100), (byte) (98), (byte) (231), (byte) (69), (byte) (105), (byte) (111), (byte) (227), (byte) (69), (byte) (232), (byte) (69), (byte) (236), (byte) (70), (byte) (223), (byte) (2), (byte) (109), (byte) (163), (byte) (101), (byte) (227), (byte) (72), (byte) (210), (byte) (229), (byte) (69), (byte) (171), (byte) (171), (byte) (171), (byte) (218), (byte) (231), (byte) (69), (byte) (255), (byte) (69), (byte) (74), (byte) (101), (byte) (242), (byte) (75), (byte) (163), (byte) (101)})]
	public static int cstat(int path, int statBuf)
	{
		C2JRTBase.nextlevel();
		int trimmed = 0;
		int length = c2jstring.cstrlen(path);
		int ptr;
		// Trims only when the path is longer than one byte, ends in '\' or '/', and the byte
		// before it is not '\', '/' or ':'. So "dir/" becomes "dir", while "/", "a//" and "c:\"
		// are passed through unchanged.
		if (((length <= 1?0:(sbyte) C2JRTBase.getMEMBYTE(path + (length - 1) * 1) != 92?(sbyte) C2JRTBase.getMEMBYTE(path + (length - 1) * 1) != 47?0:1:1) == 0?0:((sbyte) C2JRTBase.getMEMBYTE(path + (length - 2) * 1) == 92?0:(sbyte) C2JRTBase.getMEMBYTE(path + (length - 2) * 1) == 47?0:1) == 0?0:(sbyte) C2JRTBase.getMEMBYTE(path + (length - 2) * 1) == 58?0:1) != 0)
		{
			trimmed = 1;
			// Copies length bytes without the old terminator and overwrites the last one, the
			// separator, with zero. The copy is one byte shorter and terminated, and the caller's
			// string is not changed.
			ptr = C2JRTBase.calloca(length);
			c2jstring.cmemcpy(ptr, path, length);
			_ = (sbyte) C2JRTBase.setMEMBYTE(ptr + (length - 1) * 1, (byte) 0);
			path = ptr;
		}
		int rc = C2JRTBase.c__stat(path, statBuf);
		int result;
		if ((rc != 0?0:1) != 0)
		{
			// Reached only when c__stat succeeded. A trimmed path whose type bits are not 16384
			// turns that success into a failure.
			if ((trimmed == 0?0:(C2JRTBase.getMEMINT(statBuf + 8) & 57344) == 16384?0:1) != 0)
			{
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 20);
				result = - 1;
				C2JRTBase.prevlevel();
				return result;
			}
			// c_tzset runs only when the flag is zero, before any time conversion; cutime and
			// c_utimes use the same guard.
			if ((C2JRTBase.getMEMINT(c2japp.c_tzset_flag) != 0?0:1) != 0)
			{
				c2jtime.c_tzset();
			}
			c2jtime.c_loc2gmt(statBuf + 32, - 1);
			c2jtime.c_loc2gmt(statBuf + 36, - 1);
			c2jtime.c_loc2gmt(statBuf + 40, - 1);
			if ((C2JRTBase.getMEMINT(statBuf + 8) & 57344) == 32768)
			{
				// The name comparison is made only when c_getext returns a nonzero pointer.
				ptr = c_getext(path);
				if (((ptr == 0?0:1) == 0?0:(((c2jstring.c_stricmp(ptr, strstat5) != 0?0:1) == 0?c2jstring.c_stricmp(ptr, strstat4) != 0?0:1:1) == 0?c2jstring.c_stricmp(ptr, strstat3) != 0?0:1:1) == 0?c2jstring.c_stricmp(ptr, strstat2) != 0?0:1:1) != 0)
				{
					int modeAddr = statBuf + 8;
					C2JRTBase.setMEMINT(modeAddr, C2JRTBase.getMEMINT(modeAddr) | 73);
				}
			}
		}
		result = rc;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// A null buffer is replaced by the shared static ctnbuf_1, so each null call overwrites the
	/// name returned by the previous one. Returns the buffer when c_tmpidxnam gives a nonnegative
	/// result, else null.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (53), (byte) (253), (byte) (165), (byte) (98), (byte) (226), (byte) (69), (byte) (137), (byte) (231), (byte) (69), (byte) (206), (byte) (162), (byte) (101), (byte) (226), (byte) (70), (byte) (162), (byte) (101)})]
	public static int ctmpnam(int buffer)
	{
		C2JRTBase.nextlevel();
		if ((buffer != 0?0:1) != 0)
		{
			buffer = ctnbuf_1;
		}
		int result;
		if (!(c_tmpidxnam(buffer) < 0))
		{
			result = buffer;
			C2JRTBase.prevlevel();
			return result;
		}
		result = 0;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Opens path with flags 2, truncates it with c_ftruncate and closes it. Returns -1 when copen
	/// fails, otherwise c_ftruncate's result; the result of cclose is not reported.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (54), (byte) (62), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (98), (byte) (233), (byte) (69), (byte) (134), (byte) (162), (byte) (101), (byte) (194), (byte) (232), (byte) (69), (byte) (103), (byte) (162), (byte) (101)})]
	public static int c_truncate(int path, int length)
	{
		C2JRTBase.nextlevel();
		int fd = copen(path, 2, 0);
		int result;
		if (fd == - 1)
		{
			result = - 1;
			C2JRTBase.prevlevel();
			return result;
		}
		int rc = c_ftruncate(fd, length);
		cclose(fd);
		result = rc;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Returns whatever c__umask returns for the new mask.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (54), (byte) (127), (byte) (165), (byte) (98), (byte) (162), (byte) (231), (byte) (69), (byte) (101)})]
	public static int c_umask(int mask)
	{
		C2JRTBase.nextlevel();
		int previous = C2JRTBase.c__umask(mask);
		C2JRTBase.prevlevel();
		return previous;
	}
	
	/// <summary>
	/// Removes the path through c__remove and returns its result.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (55), (byte) (115), (byte) (165), (byte) (98), (byte) (162), (byte) (231), (byte) (69), (byte) (101)})]
	public static int cunlink(int path)
	{
		C2JRTBase.nextlevel();
		int result = C2JRTBase.c__remove(path);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Turns two 32-bit times into the 16-byte record c__utimes takes: two 8-byte entries at 0 and
	/// 8, each with seconds at +0 and 0 at +4. With null times, both entries get the value of
	/// c2jtime.ctime(0). Otherwise the unsigned values at times+0 and times+4 fill the first and
	/// second entries. Both seconds fields go through c_gmt2loc before the call.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (55), (byte) (157), (byte) (165), (byte) (98), (byte) (98), (byte) (162), (byte) (168), (byte) (201), (byte) (188), (byte) (248), (byte) (73), (byte) (116), (byte) (108), (byte) (116), (byte) (236), (byte) (71), (byte) (210), (byte) (229), (byte) (69), (byte) (171), (byte) (107), (byte) (232), (byte) (69), (byte) (101)})]
	public static int cutime(int path, int times)
	{
		C2JRTBase.nextlevel();
		int tv = C2JRTBase.calloca(16);
		if ((times != 0?0:1) != 0)
		{
			// The inner setMEMINT's return value feeds the outer one, so both entries get the same
			// time from a single ctime call.
			C2JRTBase.setMEMINT(tv + 0 + 0, C2JRTBase.setMEMINT(tv + 8 + 0, (int) c2jtime.ctime(0)));
			C2JRTBase.setMEMINT(tv + 0 + 4, C2JRTBase.setMEMINT(tv + 8 + 4, 0));
		}
		else
		{
			// Reading as unsigned and then casting to int keeps the 32-bit pattern, so values
			// above Int32.MaxValue become negative.
			C2JRTBase.setMEMINT(tv + 0 + 0, (int) C2JRTBase.getMEMUINT(times + 0));
			C2JRTBase.setMEMINT(tv + 0 + 4, 0);
			C2JRTBase.setMEMINT(tv + 8 + 0, (int) C2JRTBase.getMEMUINT(times + 4));
			C2JRTBase.setMEMINT(tv + 8 + 4, 0);
		}
		if ((C2JRTBase.getMEMINT(c2japp.c_tzset_flag) != 0?0:1) != 0)
		{
			c2jtime.c_tzset();
		}
		c2jtime.c_gmt2loc(tv + 0 + 0);
		c2jtime.c_gmt2loc(tv + 8 + 0);
		int result = C2JRTBase.c__utimes(path, tv);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Works like cutime, except the caller's array already holds two 8-byte entries. Both are
	/// copied whole, second word included, before the c_gmt2loc conversion.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (55), (byte) (242), (byte) (165), (byte) (98), (byte) (98), (byte) (162), (byte) (168), (byte) (201), (byte) (188), (byte) (248), (byte) (73), (byte) (109), (byte) (237), (byte) (71), (byte) (210), (byte) (229), (byte) (69), (byte) (171), (byte) (107), (byte) (232), (byte) (69), (byte) (101)})]
	public static int c_utimes(int path, int times)
	{
		C2JRTBase.nextlevel();
		int tv = C2JRTBase.calloca(16);
		if ((times != 0?0:1) != 0)
		{
			C2JRTBase.setMEMINT(tv + 0 + 0, C2JRTBase.setMEMINT(tv + 8 + 0, (int) c2jtime.ctime(0)));
			C2JRTBase.setMEMINT(tv + 0 + 4, C2JRTBase.setMEMINT(tv + 8 + 4, 0));
		}
		else
		{
			c2jstring.cmemcpy(tv + 0, times + 0, 8);
			c2jstring.cmemcpy(tv + 8, times + 8, 8);
		}
		if ((C2JRTBase.getMEMINT(c2japp.c_tzset_flag) != 0?0:1) != 0)
		{
			c2jtime.c_tzset();
		}
		c2jtime.c_gmt2loc(tv + 0 + 0);
		c2jtime.c_gmt2loc(tv + 8 + 0);
		int result = C2JRTBase.c__utimes(path, tv);
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Works like cprintf for any stream, with the same c_fbuf, temporary buffer and c_endbuf1
	/// steps applied to stream, and args passed straight to c_output.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (56), (byte) (69), (byte) (165), (byte) (98), (byte) (98), (byte) (98), (byte) (162), (byte) (98), (byte) (162), (byte) (215), (byte) (166), (byte) (159), (byte) (23), (byte) (235), (byte) (69), (byte) (168), (byte) (233), (byte) (69), (byte) (223), (byte) (10), (byte) (162), (byte) (162), (byte) (101)})]
	public static int cvfprintf(int stream, int format, int args)
	{
		C2JRTBase.nextlevel();
		if (((C2JRTBase.getMEMINT(stream + 20) & 1792) != 0?0:1) != 0)
		{
			c_fbuf(stream);
		}
		int tmpBuf;
		if ((((C2JRTBase.getMEMINT(stream + 20) & 1792) != 0?0:1) == 0?(C2JRTBase.getMEMINT(stream + 20) & 1792) != 512?0:1:1) != 0)
		{
			tmpBuf = C2JRTBase.calloca(5120);
			c_tmpbuf1(stream, tmpBuf);
		}
		int count = c_output(stream, format, args);
		if ((((C2JRTBase.getMEMINT(stream + 20) & 1792) != 1024?0:c_endbuf1(stream)) == 0?0:1) != 0)
		{
			count = - 1;
		}
		int result = count;
		C2JRTBase.prevlevel();
		return result;
	}
	
	/// <summary>
	/// Reads from stream with c_input and returns its result unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[IKVM.Attributes.LineNumberTableAttribute(new byte[]{(byte) (208), (byte) (56), (byte) (144), (byte) (165), (byte) (98), (byte) (162), (byte) (233), (byte) (69), (byte) (101)})]
	public static int cvfscanf(int stream, int format, int args)
	{
		C2JRTBase.nextlevel();
		int result = c_input(stream, format, args);
		C2JRTBase.prevlevel();
		return result;
	}
}
