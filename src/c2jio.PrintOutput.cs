internal partial class c2jio : c2jconv {
	/// <summary>
	/// Writes c items of b bytes each from address a to the stream record at d and returns how many
	/// whole items went out. It uses these stream fields: +0 the current buffer pointer, +4 the
	/// buffer base, +12 the space left, +16 the descriptor given to cwrite, +20 the flag word and
	/// +24 the buffer size. A failed write sets flag bit 16 and stops early.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
208, 42, 50, 165, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 98, 130, 130, 120, 98, 98, 98, 98, 98, 98, 162, 205, 101, 112, 109, 163, 101, 227, 72, 137, 163, 101, 227, 70, 137, 163, 101, 195, 164, 211, 109, 163, 101, 227, 72, 215, 166, 98, 99, 107, 102, 177, 212, 197, 171, 234, 70, 249, 70, 102, 178, 98, 229, 70, 233, 75, 135, 227, 69, 114, 101, 116, 102, 114, 103, 229, 10, 241, 160, 71, 255, 58, 70, 159, 16, 248, 73, 241, 70, 113, 101, 115, 102, 113, 102, 231, 73, 218, 117, 113, 197, 243, 69, 202, 102, 178, 98, 229, 70, 103, 101, 244, 38, 237, 95, 113, 245, 73, 236, 69, 202, 102, 178, 98, 229, 70, 103, 229, 159, 161, 238, 160, 116, 236, 69, 202, 102, 178, 98, 226, 70, 103, 229, 39, 233, 98, 98, 175, 101, 163, 167, 101
	})]
	public static int cfwrite(int a, int b, int c, int d)
	{
		// nextlevel is paired with the prevlevel in the finally block, so every early return still
		// restores the level; each method below follows the same pattern.
		C2JRTBase.nextlevel();
		try
		{
			int result = (int)0;
			int total = (int)b * c;
			int addr;
			// With flag bit 1 set nothing is written: bit 16 is set, cerrno becomes 13 and the
			// result is 0. This runs before the zero-count tests, so it fires for empty requests
			// too.
			if ((C2JRTBase.getMEMINT(d + 20) & 1) != 0)
			{
				addr = d + 20;
				C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
				return result = (int)0;
			}
			if ((((((int)c == 0)) ? 1 : 0) != 0))
			{
				return result = (int)0;
			}
			// A zero item size writes nothing yet reports all c items as written.
			if ((((((int)b == 0)) ? 1 : 0) != 0))
			{
				return result = (int)c;
			}
			total = (int)b * c;
			int product = (int)total;
			int divisor = (int)c;
			// Dividing back detects overflow of b * c: for b = c = 65536 the product wraps to 0,
			// and 0 / 65536 is 0, not 65536, so cerrno becomes 34 and nothing is written. A -1
			// divisor is negated instead, since int.MinValue / -1 would throw in C#.
			int quotient = (int)((divisor == -1) ? (-product) : (product / divisor));
			if ((((((int)quotient != b)) ? 1 : 0) != 0))
			{
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
				return result = (int)0;
			}
			// When none of the mode bits in mask 1792 is set, c_fbuf is called on the stream
			// before any byte moves.
			if ((C2JRTBase.getMEMINT(d + 20) & 1792) == 0)
			{
				c_fbuf(d);
			}
			int remaining = (int)total;
			int src = (int)a;
			int fd = C2JRTBase.getMEMINT(d + 16);
			addr = d + 20;
			// Bit 2 is set before any byte moves, so it stays set even if the first write fails.
			C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)2);
			int chunk;
			// With bit 4096 set, bytes only go into the buffer, in blocks no larger than the space
			// left. Once the space reaches 0, each byte goes through c_flush, which returns the
			// byte unchanged when the field at +40 is 0. Such bytes are then counted as written
			// without being stored.
			if ((C2JRTBase.getMEMINT(d + 20) & 4096) != 0)
			{
				while ((((((int)remaining != 0)) ? 1 : 0) != 0))
				{
					chunk = (int)C2JRTBase.getMEMINT(d + 12);
					if ((((((int)chunk == 0)) ? 1 : 0) != 0))
					{
						int current = (int)(src);
						src++;
						if ((c_flush((sbyte)C2JRTBase.getMEMBYTE(current), (int)d) == -1))
						{
							addr = d + 20;
							C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
							break;
						}
						remaining += -1;
					}
					else
					{
						if (remaining < chunk)
						{
							chunk = (int)remaining;
						}
						c2jstring.cmemcpy(C2JRTBase.getMEMINT(d + 0), (int)src, (int)chunk);
						addr = d + 0;
						C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) + (int)chunk * 1);
						addr = d + 12;
						C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) - (int)chunk);
						src += chunk;
						remaining -= chunk;
					}
				}
			}
			else
			{
				// Only the masked mode values 256, 768 and 1024 use the buffer; any other value,
				// such as 512 alone, takes the direct cwrite loop at the end.
				if (((((((((((C2JRTBase.getMEMINT(d + 20) & 1792)) == 256)) || (((C2JRTBase.getMEMINT(d + 20) & 1792)) == 768)) ? 1 : 0) != 0)) || (((C2JRTBase.getMEMINT(d + 20) & 1792)) == 1024)) ? 1 : 0) != 0)
				{
					// An unused buffer, with the pointer at base and no space, gets its space
					// reset to the full size at +24 before the loop.
					if (((((((int)C2JRTBase.getMEMINT(d + 12) == 0))) ? 1 : 0) != 0))
					{
						if (((((((int)C2JRTBase.getMEMINT(d + 0) == C2JRTBase.getMEMINT(d + 4)))) ? 1 : 0) != 0))
						{
							C2JRTBase.setMEMINT(d + 12, C2JRTBase.getMEMINT(d + 24));
						}
					}
					while ((((((int)remaining != 0)) ? 1 : 0) != 0))
					{
						// A request larger than the space left first drains what is buffered; once
						// the buffer is empty, the rest goes straight to cwrite instead of being
						// copied.
						if ((((((int)remaining > C2JRTBase.getMEMINT(d + 12))) ? 1 : 0) != 0))
						{
							if ((((((int)C2JRTBase.getMEMINT(d + 0) != C2JRTBase.getMEMINT(d + 4))) ? 1 : 0) != 0))
							{
								bool failed = false;
								// The pending bytes run from base to the pointer. The pointer is
								// rewound to base and advanced by each partial cwrite, so after a
								// failure it marks where the drain stopped.
								chunk = (int)((C2JRTBase.getMEMINT(d + 0) - C2JRTBase.getMEMINT(d + 4)) / 1);
								C2JRTBase.setMEMINT(d + 0, C2JRTBase.getMEMINT(d + 4));
								while ((((((int)chunk != 0)) ? 1 : 0) != 0))
								{
									int written = (int)(cwrite((int)fd, (int)C2JRTBase.getMEMINT(d + 0), (int)chunk));
									if ((((((int)written <= 0)) ? 1 : 0) != 0))
									{
										addr = d + 20;
										C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
										failed = true;
										break;
									}
									chunk -= written;
									addr = d + 0;
									C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) + (int)written * 1);
								}
								// failed carries the inner failure out so the outer loop stops as
								// well.
								if (failed)
								{
									break;
								}
								// After a full drain the buffer is empty: the pointer is back at
								// base and the space equals the size.
								C2JRTBase.setMEMINT(d + 0, C2JRTBase.getMEMINT(d + 4));
								C2JRTBase.setMEMINT(d + 12, C2JRTBase.getMEMINT(d + 24));
							}
							else
							{
								int written = (int)(cwrite((int)fd, (int)src, (int)remaining));
								if ((((((int)written <= 0)) ? 1 : 0) != 0))
								{
									addr = d + 20;
									C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
									break;
								}
								src += written;
								remaining -= written;
							}
						}
						else
						{
							// What is left fits in the space, so one copy finishes the request and
							// remaining becomes 0.
							c2jstring.cmemcpy(C2JRTBase.getMEMINT(d + 0), (int)src, (int)remaining);
							addr = d + 0;
							C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) + (int)remaining * 1);
							addr = d + 12;
							C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) - (int)remaining);
							src += remaining;
							remaining = (int)0;
						}
					}
				}
				else
				{
					while ((((((int)remaining != 0)) ? 1 : 0) != 0))
					{
						int written = (int)(cwrite((int)fd, (int)src, (int)remaining));
						if ((((((int)written <= 0)) ? 1 : 0) != 0))
						{
							addr = d + 20;
							C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
							break;
						}
						src += written;
						remaining -= written;
					}
				}
			}
			// Partial items are dropped from the count: with b = 4, c = 3 and a failure after 10
			// of 12 bytes, done is 10 and the result is 2.
			int done = (int)total - remaining;
			int itemSize = (int)b;
			int items = (int)((itemSize == -1) ? (-done) : (done / itemSize));
			return result = (int)items;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Takes a byte that did not fit in the buffer of stream b. The result is -1 or the byte masked
	/// to 0..255, so a 0xFF byte passed as -1 returns 255 and is not taken for failure.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
161, 192, 165, 98, 98, 226, 69, 159, 6, 169, 101, 226, 70, 223, 12, 109, 162, 101, 226, 72, 205, 101, 112, 109, 162, 101, 226, 72, 214, 162, 101, 194, 169, 101
	})]
	public static int c_flush(int a, int b)
	{
		C2JRTBase.nextlevel();
		try
		{
			int result = (int)0;
			// With bit 4096 set and the field at +40 at 0, the byte is accepted without being
			// stored, which lets cfwrite's byte loop run to the end of its request.
			if ((((((((((((int)C2JRTBase.getMEMINT(b + 20) & 4096)) != 0) ? 1 : 0) != 0)) && ((((int)C2JRTBase.getMEMINT(b + 40)) == 0))) ? 1 : 0) != 0)))
			{
				return result = ((int)((int)a & 255));
			}
			// Otherwise both bit 128 and a nonzero +40 are needed. Failing either sets cerrno to
			// 13 without touching the flags, unlike the bit-1 check below, which also sets bit 16.
			if ((((((((((((((int)C2JRTBase.getMEMINT(b + 20) & 128)) == 0)) ? 1 : 0) != 0))) || ((((int)C2JRTBase.getMEMINT(b + 40)) == 0))) ? 1 : 0) != 0)))
			{
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
				return result = (int)-1;
			}
			if ((((((((int)C2JRTBase.getMEMINT(b + 20) & 1)) != 0) ? 1 : 0) != 0)))
			{
				int addr = b + 20;
				C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) | (int)16);
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 13);
				return result = (int)-1;
			}
			// Any nonzero status from c_flushstream becomes -1.
			if ((((c_flushstream((int)b, (int)a & 255)) != 0) ? 1 : 0) != 0)
			{
				return result = (int)-1;
			}
			return result = ((int)((int)a & 255));
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes c bytes from b through the output context at a. Field +0 holds the stream, and the
	/// int at +21 counts the bytes accepted. Returns 0, or -1 at the first failure. A count of 0 or
	/// less reads nothing, so a null b with c = 0 is never touched.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
173, 211, 165, 98, 98, 226, 69, 237, 70, 248, 70, 162, 101, 226, 70, 101, 244, 82, 255, 160, 83, 70, 162, 101, 194, 235, 69, 101, 229, 35, 233, 102, 162, 101
	})]
	public static int cout_str(int a, int b, int c)
	{
		C2JRTBase.nextlevel();
		try
		{
			// Runs of 16 or more go to cfwrite as c one-byte items. Anything short of c is a
			// failure, and the counter grows only on success.
			if ((((((int)c >= 16)) ? 1 : 0) != 0))
			{
				if ((((((int)cfwrite((int)b, (int)1, (int)c, (int)C2JRTBase.getMEMINT(a + 0))) != c)) ? 1 : 0) != 0)
				{
					return 0 - 1;
				}
				int addr = a + 21;
				C2JRTBase.setMEMINT(addr, C2JRTBase.getMEMINT(addr) + (int)c);
			}
			else
			{
				while ((((((int)c > 0)) ? 1 : 0) != 0))
				{
					// Shorter runs go byte by byte: the space count at stream+12 is decremented,
					// and while it stays non-negative the byte is stored at the stream pointer;
					// otherwise c_flush takes it.
					int ch = (int)(C2JRTBase.pincMEMINT(C2JRTBase.getMEMINT(a + 0) + 12, -1));
					if (ch >= 0)
					{
						// A stored newline (10) on a stream with bit 32 set goes to c_flush at
						// once, without the pointer being advanced here.
						if ((((sbyte)C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0), (byte)(sbyte)C2JRTBase.getMEMBYTE(b))) == 10) && ((((int)C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 20) & 32)) != 0))
						{
							ch = (int)(c_flush((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0)), (int)C2JRTBase.getMEMINT(a + 0)));
						}
						else
						{
							// The pointer at stream+0 is advanced and the byte is read back
							// through sincMEMINT's result and widened through ushort, so 0xFF
							// becomes 65535, not -1, and cannot match the failure test below.
							ch = (int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(C2JRTBase.getMEMINT(a + 0) + 0, 1));
						}
					}
					else
					{
						ch = (int)(c_flush((sbyte)C2JRTBase.getMEMBYTE(b), (int)C2JRTBase.getMEMINT(a + 0)));
					}
					if ((((((int)ch == -1)) ? 1 : 0) != 0))
					{
						return 0 - 1;
					}
					// The counter grows by one only after the byte is accepted.
					C2JRTBase.pincMEMINT(a + 21, 1);
					b++;
					c += -1;
				}
			}
			return (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes c copies of fill byte b through context a, returning 0 or -1 like cout_str. A
	/// 256-byte calloca block holds the fill for the block paths.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
155, 229, 131, 165, 98, 98, 98, 162, 171, 202, 162, 109, 194, 166, 134, 226, 69, 240, 70, 162, 101, 226, 70, 229, 34, 235, 107, 237, 70, 169, 243, 70, 162, 101, 226, 85, 255, 160, 71, 70, 162, 101, 194, 235, 69, 229, 36, 233, 101, 162, 101
	})]
	public static int cout_pad(int a, byte b, int c)
	{
		int fill = (int)(sbyte)b;
		C2JRTBase.nextlevel();
		try
		{
			int buf = (int)C2JRTBase.calloca(256);
			// Long runs reuse the one filled block: c = 600 gives writes of 256, 256 and 88.
			if ((((((int)c > 256)) ? 1 : 0) != 0))
			{
				c2jstring.cmemset((int)buf, (int)fill, (int)256);
				while ((((((int)c > 0)) ? 1 : 0) != 0))
				{
					int len = (int)256;
					if (len > c)
					{
						len = (int)c;
					}
					if ((((cout_str((int)a, (int)buf, (int)len)) != 0) ? 1 : 0) != 0)
					{
						return 0 - 1;
					}
					c -= len;
				}
			}
			else if ((((((int)c >= 16)) ? 1 : 0) != 0))
			{
				// Runs of 16 to 256 fill c bytes and go out in one cout_str call, which takes the
				// cfwrite path since c is at least 16.
				c2jstring.cmemset((int)buf, (int)fill, (int)c);
				if ((((cout_str((int)a, (int)buf, (int)c)) != 0) ? 1 : 0) != 0)
				{
					return 0 - 1;
				}
			}
			else
			{
				// Runs under 16 use cout_str's byte-by-byte store with the fill byte; a zero or
				// negative c writes nothing and returns 0.
				while ((((((int)c > 0)) ? 1 : 0) != 0))
				{
					int ch = (int)(C2JRTBase.pincMEMINT(C2JRTBase.getMEMINT(a + 0) + 12, -1));
					if (ch >= 0)
					{
						if ((((sbyte)C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0), (byte)fill)) == 10) && ((((int)C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 20) & 32)) != 0))
						{
							ch = (int)(c_flush((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0)), (int)C2JRTBase.getMEMINT(a + 0)));
						}
						else
						{
							ch = (int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(C2JRTBase.getMEMINT(a + 0) + 0, 1));
						}
					}
					else
					{
						// fill is sign-extended from the byte, but c_flush masks it back to
						// 0..255.
						ch = (int)(c_flush((int)fill, (int)C2JRTBase.getMEMINT(a + 0)));
					}
					if ((((((int)ch == -1)) ? 1 : 0) != 0))
					{
						return 0 - 1;
					}
					C2JRTBase.pincMEMINT(a + 21, 1);
					c += -1;
				}
			}
			return (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes one number through context a in this order: optional sign, then prefix b, e zeros,
	/// body c, f zeros and suffix d, with spaces padding it to the field width at a+9. A null b or
	/// d counts as empty. With g = 0 no sign is shown; otherwise a nonzero h gives '-' and the
	/// bytes at a+5 and a+6 choose '+' or a space. Returns 0, or -1 when any piece fails.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
175, 64, 165, 98, 98, 98, 98, 98, 98, 162, 98, 98, 98, 98, 162, 138, 228, 71, 132, 229, 71, 139, 229, 71, 139, 229, 69, 226, 73, 179, 167, 243, 69, 135, 227, 69, 135, 163, 173, 137, 230, 69, 223, 6, 113, 235, 71, 223, 4, 252, 70, 163, 101, 227, 74, 236, 71, 255, 160, 72, 70, 163, 101, 195, 235, 73, 240, 70, 163, 101, 227, 72, 242, 70, 163, 101, 227, 72, 240, 70, 163, 101, 227, 72, 242, 70, 163, 101, 227, 72, 240, 70, 163, 101, 227, 72, 157, 246, 69, 101, 195, 163, 101
	})]
	public static int ccvt_number(int a, int b, int c, int d, int e, int f, int g, int h)
	{
		C2JRTBase.nextlevel();
		try
		{
			int sign = (int)((((int)g == 0)) ? -1 : (((h != 0)) ? 45 : (((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 5) & 255)) != 0) ? 43 : (((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 6) & 255)) != 0) ? 32 : -1))));
			int prefixLen = (int)((((int)b == 0)) ? 0 : c2jstring.cstrlen((int)b));
			int bodyLen = (int)c2jstring.cstrlen((int)c);
			int suffixLen = (int)((((int)d == 0)) ? 0 : c2jstring.cstrlen((int)d));
			// Negative zero counts mean none, so callers may pass a precision minus a digit count
			// unchecked.
			if ((((((int)e < 0)) ? 1 : 0) != 0))
			{
				e = (int)0;
			}
			if ((((((int)f < 0)) ? 1 : 0) != 0))
			{
				f = (int)0;
			}
			// width is the printed length before padding. For -42 with g and h set and no prefix
			// it is 2 + 1 = 3; in a field of 6 with space padding, 3 spaces go before "-42" when
			// the byte at a+4 is 0 and after it otherwise.
			int width = (int)(e + prefixLen + bodyLen + f + suffixLen);
			if ((((((int)sign != -1)) ? 1 : 0) != 0))
			{
				width += 1;
			}
			// With '0' as the pad char at a+8, the missing width becomes extra leading zeros,
			// placed after the sign. For example, -42 in width 6 becomes -00042. They follow an
			// unsigned number's prefix ("0x00ff") but precede a signed one's, which is the "0." or
			// "0" of a fixed-point number ("0000.500").
			int lead = 0;
			// Once zeros fill the field, width equals the field width, so neither space-padding
			// step writes anything.
			if (((((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 8) & 255)) == 48) && ((((int)width < C2JRTBase.getMEMINT(a + 9))))) ? 1 : 0) != 0)
			{
				if (g != 0) lead = C2JRTBase.getMEMINT(a + 9) - width; else e += C2JRTBase.getMEMINT(a + 9) - width;
				width = (int)C2JRTBase.getMEMINT(a + 9);
			}
			if (((((((int)width < C2JRTBase.getMEMINT(a + 9))) && ((((((sbyte)C2JRTBase.getMEMBYTE(a + 4) & 255)) == 0))))) ? 1 : 0) != 0)
			{
				if ((((cout_pad((int)a, (byte)32, (int)(C2JRTBase.getMEMINT(a + 9) - width))) != 0) ? 1 : 0) != 0)
				{
					return 0 - 1;
				}
			}
			if ((((((int)sign != -1)) ? 1 : 0) != 0))
			{
				int ch = (int)(C2JRTBase.pincMEMINT(C2JRTBase.getMEMINT(a + 0) + 12, -1));
				if (ch >= 0)
				{
					if ((((sbyte)C2JRTBase.setMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0), (byte)((sbyte)sign))) == 10) && ((((int)C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 20) & 32)) != 0))
					{
						ch = (int)(c_flush((sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(a + 0) + 0)), (int)C2JRTBase.getMEMINT(a + 0)));
					}
					else
					{
						ch = (int)(ushort)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.sincMEMINT(C2JRTBase.getMEMINT(a + 0) + 0, 1));
					}
				}
				else
				{
					ch = (int)(c_flush((int)sign, (int)C2JRTBase.getMEMINT(a + 0)));
				}
				if ((((((int)ch == -1)) ? 1 : 0) != 0))
				{
					return 0 - 1;
				}
				C2JRTBase.pincMEMINT(a + 21, 1);
			}
			// cout_pad with lead 0 writes nothing, and cout_str with prefixLen 0 never reads b.
			if (cout_pad(a, 48, lead) != 0 || (((cout_str((int)a, (int)b, (int)prefixLen)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			if ((((cout_pad((int)a, (byte)48, (int)e)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			if ((((cout_str((int)a, (int)c, (int)bodyLen)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			if ((((cout_pad((int)a, (byte)48, (int)f)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			if ((((cout_str((int)a, (int)d, (int)suffixLen)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			// The trailing space padding's own 0 or -1 becomes the result.
			if ((((((((int)width < C2JRTBase.getMEMINT(a + 9))) && ((((sbyte)C2JRTBase.getMEMBYTE(a + 4) & 255)) != 0))) ? 1 : 0) != 0))
			{
				return cout_pad((int)a, (byte)32, (int)(C2JRTBase.getMEMINT(a + 9) - width));
			}
			return (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes the digit string c with prefix b. The int at a+13 is a minimum digit count made up
	/// with zeros: 5 and "42" print as 00042. e and f pass on as the signed and negative flags.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
176, 88, 165, 98, 98, 162, 162, 151, 162, 101, 226, 70, 145, 172, 241, 69, 247, 70, 162, 101, 226, 70, 162, 101
	})]
	public static int ccvt_integer(int a, int b, int c, int d, int e, int f)
	{
		C2JRTBase.nextlevel();
		try
		{
			// With d nonzero and a count of 0, nothing at all is written, not even padding.
			if ((((((d != 0)) && ((((int)C2JRTBase.getMEMINT(a + 13)) == 0))) ? 1 : 0) != 0))
			{
				return (int)0;
			}
			// A non-negative count turns the pad char at a+8 into a space, so '0' field padding
			// applies only when the count is negative.
			if ((((((int)C2JRTBase.getMEMINT(a + 13) < 0)) ? 1 : 0) == 0))
			{
				_ = ((sbyte)C2JRTBase.setMEMBYTE(a + 8, (byte)32));
			}
			int zeros = (int)(C2JRTBase.getMEMINT(a + 13) - c2jstring.cstrlen((int)c));
			if ((((ccvt_number((int)a, (int)b, (int)c, (int)0, (int)zeros, (int)0, (int)e, (int)f)) != 0) ? 1 : 0) != 0)
			{
				return 0 - 1;
			}
			return (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes hex digits b through ccvt_integer, unsigned. For 'X' the digits are uppercased in
	/// place first, which changes the caller's buffer.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
155, 75, 99, 165, 98, 226, 69, 199, 231, 69, 255, 18, 70, 162, 101, 226, 70, 162, 101
	})]
	public static int ccvt_hex(int a, int b, byte c, int d)
	{
		int conv = (int)(((int)c & 255));
		C2JRTBase.nextlevel();
		try
		{
			if ((((((int)conv == 88 /*X*/)) ? 1 : 0) != 0))
			{
				c2jstring.c_strupr((int)b);
			}
			int result;
			// Prefix str_output4 is used only when d is 0 and the byte at a+7 is set; d also
			// passes on, so with d nonzero and a count of 0 nothing prints.
			if ((((ccvt_integer((int)a, (int)(((((int)d == 0) && ((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255)) != 0))) ? str_output4 : 0), (int)b, (int)d, (int)0, (int)0)) != 0) ? 1 : 0) != 0)
			{
				return (int)((int)0 - 1);
			}
			return result = (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes octal digits b through ccvt_integer with no prefix.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
177, 12, 165, 98, 98, 162, 162, 223, 2, 231, 69, 145, 237, 71, 255, 1, 69, 101
	})]
	public static int ccvt_oct(int a, int b, int c)
	{
		C2JRTBase.nextlevel();
		try
		{
			// With a+7 set and a first digit other than '0', the count at a+13 is raised to len +
			// 1 unless already larger, giving one leading zero: "17" with count 1 gets count 3 and
			// prints 017. The raised count stays in the context.
			if ((((((((((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255)) != 0)) ? 1 : 0) != 0)) && ((((int)(sbyte)C2JRTBase.getMEMBYTE(b + 0) & 255)) != 48))) ? 1 : 0) != 0)
			{
				int len = (int)(c2jstring.cstrlen((int)b));
				if ((((((int)C2JRTBase.getMEMINT(a + 13) <= len)) ? 1 : 0) != 0))
				{
					C2JRTBase.setMEMINT(a + 13, len + 1);
				}
			}
			// The d flag is c nonzero with a+7 clear, so with a+7 set the empty-output case never
			// applies.
			return (int)(ccvt_integer((int)a, (int)0, (int)b, (int)((((((int)c != 0)) ? 1 : 0) != 0) && ((((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255)) == 0))) ? 1 : 0), (int)0, (int)0));
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
	/// <summary>
	/// Writes a fixed-point number from b, which holds 9 digits with a terminator at index 9. c is
	/// the power of ten of the first digit: 0 for units, -1 for tenths. The int at a+13 is the
	/// fraction digit count and d marks a negative value. A nonzero e calls c_cvt_remove_zeros on
	/// the digits and drops padded trailing zeros.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTable(new byte[] {
177, 185, 165, 98, 98, 98, 98, 98, 162, 98, 98, 98, 162, 201, 165, 142, 170, 175, 134, 162, 172, 151, 237, 69, 196, 162, 167, 145, 226, 73, 255, 47, 70, 162, 101, 226, 78, 202, 104, 173, 198, 112, 226, 71, 228, 70, 105, 226, 71, 255, 16, 70, 120, 251, 71, 248, 70, 162, 101, 226, 78, 103, 177, 255, 26, 70, 162, 101, 226, 76, 162, 101
	})]
	public static int ccvt_fixed_digits(int a, int b, int c, int d, int e)
	{
		C2JRTBase.nextlevel();
		try
		{
			int zeros;
			int trailing;
			int cut;
			if ((((((int)c < 0)) ? 1 : 0) != 0))
			{
				// A value below 1 has -c - 1 zeros between the point and its first digit, capped
				// at the fraction count.
				zeros = (int)(0 - c - 1);
				if ((((((int)C2JRTBase.getMEMINT(a + 13) < zeros)) ? 1 : 0) != 0))
				{
					zeros = (int)C2JRTBase.getMEMINT(a + 13);
				}
				// Trailing zeros appear only when the fraction count exceeds those zeros plus all
				// 9 digits.
				trailing = (int)(C2JRTBase.getMEMINT(a + 13) - (zeros + 9));
				if ((((((int)trailing < 0)) ? 1 : 0) != 0))
				{
					trailing = (int)0;
				}
				// For c = -3 and a count of 6: zeros is 2, trailing 0 and cut 4, so index 4
				// becomes the terminator and four digits follow the two zeros.
				cut = (int)(C2JRTBase.getMEMINT(a + 13) - zeros);
				if ((((((((((int)cut >= 0)) && ((((int)cut < 9)))) ? 1 : 0) != 0)) ? 1 : 0) != 0))
				{
					_ = ((sbyte)C2JRTBase.setMEMBYTE(b + cut * 1, (byte)0));
				}
				if ((((((int)e != 0)) ? 1 : 0) != 0))
				{
					trailing = (int)0;
					c2jconv.c_cvt_remove_zeros((int)b, (int)0);
					// If no digits are left, the leading zeros are dropped too.
					if ((((((((int)(sbyte)C2JRTBase.getMEMBYTE(b + 0) & 255)) == 0)) ? 1 : 0) != 0))
					{
						zeros = (int)0;
					}
				}
				// The czdot_1 prefix is used when a+7 is set or anything follows the point;
				// otherwise str_output5 replaces it.
				if ((((ccvt_number((int)a, (int)(((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255) != 0) || (((int)(sbyte)C2JRTBase.getMEMBYTE(b + 0) & 255) != 0) || ((int)zeros != 0)) ? czdot_1 : str_output5), (int)b, (int)0, (int)zeros, (int)trailing, (int)1, (int)d)) != 0) ? 1 : 0) != 0)
				{
					return (int)((int)0 - 1);
				}
			}
			else
			{
				if ((((((int)c < 9)) ? 1 : 0) != 0))
				{
					// For 0 <= c < 9 the point follows index c, leaving 8 - c stored fraction
					// digits. With c = 2 and a count of 3, trailing is -3, so the terminator goes
					// to index 6 and 123456789 keeps 123456.
					int fracDigits = (int)(9 - c - 1);
					trailing = (int)C2JRTBase.getMEMINT(a + 13) - fracDigits;
					if ((((((int)trailing < 0)) ? 1 : 0) != 0))
					{
						_ = ((sbyte)C2JRTBase.setMEMBYTE(b + (9 + trailing) * 1, (byte)0));
						trailing = (int)0;
					}
					if ((((((int)e != 0)) ? 1 : 0) != 0))
					{
						// c_cvt_remove_zeros gets c + 1, the index of the first fraction digit,
						// and padded zeros are dropped.
						c2jconv.c_cvt_remove_zeros((int)b, (int)(c + 1));
						trailing = (int)0;
					}
					// The point is added only if a+7 is set, a fraction digit remains or zeros
					// follow: with c = 2 and a count of 0 the digits are cut at index 3 and 123
					// prints without a point.
					if ((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255) != 0) || (((int)(sbyte)C2JRTBase.getMEMBYTE(b + (c + 1) * 1) & 255) != 0) || ((int)trailing != 0))
					{
						// Bytes c + 1 through 9 shift right one place to make room for the point
						// byte at czdot_1 + 1; the move reaches index 10, so b needs at least 11
						// bytes.
						c2jstring.cmemmove((int)(b + c * 1 + 2), (int)(b + c * 1 + 1), (int)(9 - c));
						_ = ((sbyte)C2JRTBase.setMEMBYTE(b + (c + 1) * 1, (byte)((sbyte)C2JRTBase.getMEMBYTE(czdot_1 + 1))));
					}
					if ((((ccvt_number((int)a, (int)0, (int)b, (int)0, (int)0, (int)trailing, (int)1, (int)d)) != 0) ? 1 : 0) != 0)
					{
						return (int)((int)0 - 1);
					}
				}
				else
				{
					// For c >= 9 all 9 digits are integer digits and c - 8 zeros follow them, so c
					// = 10 gives 11 integer digits. The digits go in as the prefix and these zeros
					// as e.
					zeros = (int)(c - 9 + 1);
					// With e set the fraction is dropped, and the point from czdot_1 + 1 appears
					// only if a+7 is set; otherwise str_output3 takes its place.
					trailing = (int)((((int)e == 0)) ? C2JRTBase.getMEMINT(a + 13) : (int)((int)0));
					if ((((ccvt_number((int)a, (int)b, (int)(((((int)(sbyte)C2JRTBase.getMEMBYTE(a + 7) & 255) != 0) || ((int)trailing != 0)) ? (int)(czdot_1 + 1) : str_output3), (int)0, (int)zeros, (int)trailing, (int)1, (int)d)) != 0) ? 1 : 0) != 0)
					{
						return (int)((int)0 - 1);
					}
				}
			}
			return (int)0;
		}
		finally
		{
			C2JRTBase.prevlevel();
		}
	}
}
