internal partial class c2jlocale : c2japp
{
  [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining),global::IKVM.Attributes.LineNumberTable(new byte[] { 165, 6, 103, 98, 108, 108, 108, 108, 108, 108, 108, 222, 222, 109, 109, 109, 223, 2, 109, 108, 108, 108, 108, 108, 140 })]
  internal static int localesinit23(int a)
  {
    // The block's base address i anchors every write below and is also the return value; its size
    // comes only from the caller's a, so a must reach past offset 30.
    int i = C2JRTBase.calloca(a);
    C2JRTBase.setMEMBYTE(i + 0, 73);
    C2JRTBase.setMEMBYTE(i + 1, 84);
    C2JRTBase.setMEMBYTE(i + 2, 76);
    C2JRTBase.setMEMBYTE(i + 3, 46);
    C2JRTBase.setMEMBYTE(i + 4, 32);
    C2JRTBase.setMEMBYTE(i + 6, 76);
    C2JRTBase.setMEMBYTE(i + 7, 46);
    // The offset is a bit position divided by 8, so j from 0 to 4 writes zero to bytes 8 through
    // 12 (64/8 = 8, 96/8 = 12).
    for (int j = 0; j <= 4; j++)
      C2JRTBase.setMEMBYTE(i + (64 + j * 8) / 8, 0);
    // By the same arithmetic, k = 0 and 1 zero bytes 13 and 14 (104/8, 112/8).
    for (int k = 0; k <= 1; k++)
      C2JRTBase.setMEMBYTE(i + (104 + k * 8) / 8, 0);
    C2JRTBase.setMEMBYTE(i + 15, 46);
    C2JRTBase.setMEMBYTE(i + 17, 3);
    C2JRTBase.setMEMBYTE(i + 18, 0);
    // Here l = 0 and 1 zero bytes 19 and 20 (152/8, 160/8).
    for (int l = 0; l <= 1; l++)
      C2JRTBase.setMEMBYTE(i + (152 + l * 8) / 8, 0);
    C2JRTBase.setMEMBYTE(i + 21, 45);
    // Offsets 25 through 30 all get 1; offsets never written here (5, 16, 22 to 24) keep whatever
    // the allocation left.
    C2JRTBase.setMEMBYTE(i + 25, 1);
    C2JRTBase.setMEMBYTE(i + 26, 1);
    C2JRTBase.setMEMBYTE(i + 27, 1);
    C2JRTBase.setMEMBYTE(i + 28, 1);
    C2JRTBase.setMEMBYTE(i + 29, 1);
    C2JRTBase.setMEMBYTE(i + 30, 1);
    return i;
  }
}
