/// <summary>
/// Fills two fixed byte records in runtime memory with setMEMBYTE at constant offsets, and returns
/// each block's address as an int. localesinit19 writes the same four values that localesinit17
/// puts at offsets 13, 15, 17 and 18, moved to offsets 0, 2, 4 and 5. Neither method reads shared
/// state, so the call order does not matter.
/// </summary>
internal partial class c2jlocale : c2japp {
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int localesinit17(int size) {
    // The highest offset written is 30, so size must be at least 31, and the method does not check
    // it.
    int block = (global::C2JRTBase.calloca(size));
    global::C2JRTBase.setMEMBYTE(block + 0, /*i2b*/((sbyte)(sbyte)(0 + 68)));
    global::C2JRTBase.setMEMBYTE(block + 1, /*i2b*/((sbyte)(sbyte)(0 + 69)));
    global::C2JRTBase.setMEMBYTE(block + 2, /*i2b*/((sbyte)(sbyte)(0 + 77)));
    global::C2JRTBase.setMEMBYTE(block + 3, /*i2b*/((sbyte)(sbyte)(0 + 32)));
    int index = 0;
    for(; index <= 1; index++) {
      // Each offset is a bit position divided by 8: (32+0)/8 = 4 and (32+8)/8 = 5, so bytes 4 and
      // 5 are zeroed.
      global::C2JRTBase.setMEMBYTE(block + (32 + index * 8) / 8, /*i2b*/((sbyte)(sbyte)0));
    }
    global::C2JRTBase.setMEMBYTE(block + 6, /*i2b*/((sbyte)(sbyte)(0 + 68)));
    global::C2JRTBase.setMEMBYTE(block + 7, /*i2b*/((sbyte)(sbyte)(0 + 77)));
    index = 0;
    for(; index <= 4; index++) {
      // 64/8 = 8 through 96/8 = 12, zeroing bytes 8 to 12.
      global::C2JRTBase.setMEMBYTE(block + (64 + index * 8) / 8, /*i2b*/((sbyte)(sbyte)0));
    }
    // Bytes 14, 16, 22, 26 and 28 are never written and keep what calloca left there.
    global::C2JRTBase.setMEMBYTE(block + 13, /*i2b*/((sbyte)(sbyte)(0 + 44)));
    global::C2JRTBase.setMEMBYTE(block + 15, /*i2b*/((sbyte)(sbyte)(0 + 46)));
    global::C2JRTBase.setMEMBYTE(block + 17, /*i2b*/((sbyte)(sbyte)(0 + 3)));
    global::C2JRTBase.setMEMBYTE(block + 18, /*i2b*/((sbyte)(sbyte)(0 + 0)));
    index = 0;
    for(; index <= 1; index++) {
      // 152/8 = 19 and 160/8 = 20 are zeroed.
      global::C2JRTBase.setMEMBYTE(block + (152 + index * 8) / 8, /*i2b*/((sbyte)(sbyte)0));
    }
    global::C2JRTBase.setMEMBYTE(block + 21, /*i2b*/((sbyte)(sbyte)(0 + 45)));
    global::C2JRTBase.setMEMBYTE(block + 23, /*i2b*/((sbyte)(sbyte)(0 + 2)));
    global::C2JRTBase.setMEMBYTE(block + 24, /*i2b*/((sbyte)(sbyte)(0 + 2)));
    global::C2JRTBase.setMEMBYTE(block + 25, /*i2b*/((sbyte)(sbyte)(0 + 1)));
    global::C2JRTBase.setMEMBYTE(block + 27, /*i2b*/((sbyte)(sbyte)(0 + 1)));
    global::C2JRTBase.setMEMBYTE(block + 29, /*i2b*/((sbyte)(sbyte)(0 + 1)));
    global::C2JRTBase.setMEMBYTE(block + 30, /*i2b*/((sbyte)(sbyte)(0 + 1)));
    return (block);
  }
  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
  internal static int localesinit19(int size) {
    // The highest offset written is 5, so size must be at least 6, and bytes 1 and 3 are not
    // written.
    int block = (global::C2JRTBase.calloca(size));
    global::C2JRTBase.setMEMBYTE(block + 0, /*i2b*/((sbyte)(sbyte)(0 + 44)));
    global::C2JRTBase.setMEMBYTE(block + 2, /*i2b*/((sbyte)(sbyte)(0 + 46)));
    global::C2JRTBase.setMEMBYTE(block + 4, /*i2b*/((sbyte)(sbyte)(0 + 3)));
    global::C2JRTBase.setMEMBYTE(block + 5, /*i2b*/((sbyte)(sbyte)(0 + 0)));
    return (block);
  }
}
