/*
 * Each method allocates a block of n bytes with C2JRTBase.calloca, writes fixed byte values at
 * fixed offsets through setMEMBYTE, and returns the block's address for callers to read by offset.
 * localesinit11 writes offsets up to 30 and localesinit13 up to 5, whatever n is.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using c2j;

#pragma warning disable 219, 162

internal partial class c2jlocale
	: c2japp
{
  [MethodImpl(MethodImplOptions.NoInlining)]
  [LineNumberTable(new byte[] {
	162, 32, 103, 98, 108, 108, 108, 108, 222, 108, 222, 109, 109, 109, 109, 
	223, 2, 109, 108, 108, 108, 108, 108, 140})]
	internal static int localesinit11(int n)
	{
		int num = C2JRTBase.calloca(n);

		sbyte b = (sbyte)C2JRTBase.setMEMBYTE(num + 0, (byte)70);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 1, (byte)82);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 2, (byte)70);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 3, (byte)32);
		int num2 = 0;
		while (true)
		{
			// The offset (32 + num2*8)/8 turns a bit position into a byte offset: num2 0 and 1
			// give bytes 4 and 5, which are set to zero.
			b = (sbyte)C2JRTBase.setMEMBYTE(num + (32 + num2 * 8) / 8, (byte)0);
			if (num2 == 1)
			{
				break;
			}
			int num4 = ++num2;
		}
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 6, (byte)70);
		num2 = 0;
		while (true)
		{
			// Same form from bit 56: num2 0 to 5 zeroes bytes 7 through 12.
			b = (sbyte)C2JRTBase.setMEMBYTE(num + (56 + num2 * 8) / 8, (byte)0);
			if (num2 == 5)
			{
				break;
			}
			int num4 = ++num2;
		}
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 13, (byte)44);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 15, (byte)46);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 17, (byte)3);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 18, (byte)0);
		num2 = 0;
		while (true)
		{
			// From bit 152 this zeroes bytes 19 and 20.
			b = (sbyte)C2JRTBase.setMEMBYTE(num + (152 + num2 * 8) / 8, (byte)0);
			if (num2 == 1)
			{
				break;
			}
			int num4 = ++num2;
		}
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 21, (byte)45);
		// Bytes 23 onward get small values, not characters; offsets 22, 25 and 27 are never
		// written here.
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 23, (byte)2);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 24, (byte)2);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 26, (byte)1);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 28, (byte)1);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 29, (byte)1);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 30, (byte)1);
		return num;
	}

  [MethodImpl(MethodImplOptions.NoInlining)]
  [LineNumberTable(new byte[] {
	162, 68, 103, 98, 108, 108, 108, 140})]
	internal static int localesinit13(int n)
	{
		int num = C2JRTBase.calloca(n);

		// Only offsets 0, 2, 4 and 5 are written; offsets 1 and 3 are left as calloca returned
		// them.
		sbyte b = (sbyte)C2JRTBase.setMEMBYTE(num + 0, (byte)44);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 2, (byte)32);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 4, (byte)3);
		b = (sbyte)C2JRTBase.setMEMBYTE(num + 5, (byte)0);
		return num;
	}

}
