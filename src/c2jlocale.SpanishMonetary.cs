internal partial class c2jlocale:c2japp{
#pragma warning disable 109
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
[IKVM.Attributes.LineNumberTableAttribute(new byte[]{0xA6,0x82,0x67,0x62,0x6C,0x6C,0x6C,0x6C,0xDE,0x6C,0x6C,0x6C,0xDE,0xDE,0x6D,0x6D,0x6D,0xDF,0x02,0x6D,0x6C,0x6C,0x6C,0x6C,0x6C,0x8C})]
internal static int  localesinit27(int  w_sz){
{
// Later writes use byte offsets from w_this, and the last one is at offset 30, so w_sz must be at
// least 31.
int  w_this =c2japp.calloca(w_sz);
c2japp.setMEMBYTE(w_this+0,(byte)'E');
c2japp.setMEMBYTE(w_this+1,(byte)'S');
c2japp.setMEMBYTE(w_this+2,(byte)'P');
c2japp.setMEMBYTE(w_this+3,(byte)' ');
int  w_0=0;
for(
;(((w_0<=1)));w_0++){
// The index is a bit offset divided by 8: w_0 of 0 and 1 gives 32/8=4 and 40/8=5, so bytes 4 and 5
// are zeroed.
_=(sbyte)c2japp.setMEMBYTE(w_this+((((32+w_0*8)))/8),(byte)('\0'));
}
c2japp.setMEMBYTE(w_this+6,(byte)'P');
c2japp.setMEMBYTE(w_this+7,(byte)'t');
c2japp.setMEMBYTE(w_this+8,(byte)'s');
{
w_0=0;
for(
;(((w_0<=3)));w_0++){
// Zeroes bytes 9 to 12, from 72/8=9 up to 96/8=12.
_=(sbyte)c2japp.setMEMBYTE(w_this+((((72+w_0*8)))/8),(byte)('\0'));
}
}
{
w_0=0;
for(
;(((w_0<=1)));w_0++){
// Zeroes bytes 13 and 14.
_=(sbyte)c2japp.setMEMBYTE(w_this+((((104+w_0*8)))/8),(byte)('\0'));
}
}
c2japp.setMEMBYTE(w_this+15,(byte)('.'));
c2japp.setMEMBYTE(w_this+17,(byte)(3));
c2japp.setMEMBYTE(w_this+18,(byte)('\0'));
{
w_0=0;
for(
;(((w_0<=1)));w_0++){
// Zeroes bytes 19 and 20.
_=(sbyte)c2japp.setMEMBYTE(w_this+((((152+w_0*8)))/8),(byte)('\0'));
}
}
c2japp.setMEMBYTE(w_this+21,(byte)('-'));
// Offsets 25 to 30 hold the number 1, not a character.
c2japp.setMEMBYTE(w_this+25,(byte)(1));
c2japp.setMEMBYTE(w_this+26,(byte)(1));
c2japp.setMEMBYTE(w_this+27,(byte)(1));
c2japp.setMEMBYTE(w_this+28,(byte)(1));
c2japp.setMEMBYTE(w_this+29,(byte)(1));
c2japp.setMEMBYTE(w_this+30,(byte)(1));
return w_this;
}
}
#pragma warning restore 109
}
