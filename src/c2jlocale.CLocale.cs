internal partial class c2jlocale : c2japp
{
	/// <summary>
	/// Reserves size bytes through calloca and returns the address without writing to them.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 158, 103, 130 })]
	internal static int localesinit3(int size)
	{
		int ap = C2JRTBase.calloca(size);
		return ap;
	}
	
	/// <summary>
	/// Writes bytes 0 to 30 of the new block, so size must be at least 31.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 166, 103, 98, 221, 222, 222, 222, 223, 2, 223, 2, 223, 2, 109, 109, 109, 109, 109, 109, 109, 141 })]
	internal static int localesinit5(int size)
	{
		int ap = C2JRTBase.calloca(size);
		int i = 0;
		// Offsets are bit counts divided by 8: (48 + i * 8) / 8 for i 0 to 6 gives bytes 6 to 12,
		// so the seven loops together zero bytes 0 through 22.
		for (; i <= 5; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (0 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 6; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (48 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (104 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (120 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (136 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (152 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (168 + i * 8) / 8, 0);
		}
		// The eight bytes right after the zeroed run, 23 through 30, each get 127.
		C2JRTBase.setMEMBYTE(ap + 23, 127);
		C2JRTBase.setMEMBYTE(ap + 24, 127);
		C2JRTBase.setMEMBYTE(ap + 25, 127);
		C2JRTBase.setMEMBYTE(ap + 26, 127);
		C2JRTBase.setMEMBYTE(ap + 27, 127);
		C2JRTBase.setMEMBYTE(ap + 28, 127);
		C2JRTBase.setMEMBYTE(ap + 29, 127);
		C2JRTBase.setMEMBYTE(ap + 30, 127);
		return ap;
	}
	
	/// <summary>
	/// Writes bytes 0 and 2 to 5, so size must be at least 6; byte 1 is never written.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	[global::IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 210, 103, 98, 108, 222, 254, 69 })]
	internal static int localesinit7(int size)
	{
		int ap = C2JRTBase.calloca(size);
		C2JRTBase.setMEMBYTE(ap + 0, 46);
		int i = 0;
		// (16 + i * 8) / 8 gives bytes 2 and 3; the next loop covers 4 and 5.
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (16 + i * 8) / 8, 0);
		}
		i = 0;
		for (; i <= 1; i++)
		{
			C2JRTBase.setMEMBYTE(ap + (32 + i * 8) / 8, 0);
		}
		return ap;
	}
}
