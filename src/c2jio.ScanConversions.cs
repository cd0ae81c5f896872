internal partial class c2jio : c2jconv {
  public static void
    cinp_str(int p_s, int p_wp) {
      // Every exit path below calls prevlevel to pair with this nextlevel, so any new early return
      // must do the same.
      nextlevel();
      int curc = cskip(p_s);
      if (getMEMINT(p_s+30)!=0 ) { prevlevel(); return;}
      // Bytes are copied until end of input (-1) or a byte with class bit 32, the same bit
      // cinp_main tests when it skips blank runs.
      for (; (((curc != -1 ? 1 : 0) & ((((getMEMINT((c_ctype+4+curc*4)))) & 32)==0 ? 1 : 0))!=0); ) {
        // A zero p_wp comes from '*' in the format: the input is still consumed, but nothing is
        // stored and the count at p_s+12 stays unchanged.
        if (p_wp!=0 ) {
          int TM1=p_wp; p_wp += 1; setMEMUBYTE(TM1,curc); }
        curc= cget(p_s);
      }
      if (p_wp!=0 ) {
        setMEMUBYTE(p_wp,0);
        pincMEMINT(p_s+12, +1); }
      // The byte that ended the token is pushed back for the next directive, so "ab cd" under %s
      // stores "ab" plus a zero and leaves the space unread.
      cpush_back(p_s, curc);
      prevlevel(); return;
    }

  public static void
    cinp_float(int p_s, int p_d) {
      nextlevel();
      int aptr = alloconstack(0);
      setMEMINT(aptr, 0);
      // astr is a 128-byte stack buffer that gathers the number's text for the parser, and aptr
      // receives the parser's end pointer.
      int astr = calloca(128);
      setMEMINT(p_s+20,  0);
      int c = cskip(p_s);
      if (getMEMINT(p_s+30)!=0 ) { prevlevel(); return;}
      int dig = 0;
      // A sign is optional, then the digits are read. For example, "-1.5e+3x" collects "-1.5e+3",
      // and the 'x' is pushed back at the end.
      if (c == 43 | c == 45) {
        ccollect(p_s, astr, 128, (char)c);
        // ccollect can set state 4. Every collection is followed by this check, which abandons the
        // conversion without pushing back the current byte.
        if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
        c = cget(p_s); }
      for (; (((getMEMINT((c_ctype+4+c*4))) & 4)!=0 ); ) {
        ccollect(p_s, astr, 128, (char)c);
        if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
        dig= 1;
        c = cget(p_s);
      }
      // The decimal point is compared with the first byte of the current c_cur_lconv data, not
      // with a fixed '.'.
      if (c == (char)(sbyte)getMEMBYTE(getMEMINT(c_cur_lconv)+0) ) {
        ccollect(p_s, astr, 128, (char)c);
        if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
        c = cget(p_s);
        for (; (((getMEMINT((c_ctype+4+c*4))) & 4)!=0 ); ) {
          ccollect(p_s, astr, 128, (char)c);
          if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
          dig= 1;
          c = cget(p_s);
        }
      }
      // At least one digit is needed before or after the point. Input of just "." or "-" sets
      // state 2 here.
      if (dig==0 ) {
        setMEMINT( p_s+30 ,  2); prevlevel(); return; }
      if (c == 101 | c == 69) {
        ccollect(p_s, astr, 128, (char)c);
        if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
        c = cget(p_s);
        if (c == 43 | c == 45) {
          ccollect(p_s, astr, 128, (char)c);
          if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
          c = cget(p_s); }
        // For input such as "1ex", the 'x' is pushed back but the consumed 'e' is not, and state 2
        // is set.
        if ((((getMEMINT((c_ctype+4+c*4))) & 4)==0 ? 1 : 0)!=0 ) {
          cpush_back(p_s, c);
          setMEMINT( p_s+30 ,  2); prevlevel(); return; }
        for (; (((getMEMINT((c_ctype+4+c*4))) & 4)!=0 ); ) {
          ccollect(p_s, astr, 128, (char)c);
          if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
          c = cget(p_s);
        }
      }
      cpush_back(p_s, c);
      // The zero byte makes astr a C string for the parser. The same state-4 check covers a buffer
      // with no room for it.
      ccollect(p_s, astr, 128, (char)0);
      if (getMEMINT(p_s+30)==4 ) { prevlevel(); return;}
      // A nonzero word at p_s+16 is handed to the parser in place of astr.
      int strtod_arg = (getMEMINT(p_s+16)==0 ? 1 : 0)==0 ? getMEMINT(p_s+16) : astr;
      double f1, f2;
      // The 'L' modifier parses with strtold into f1. Every other modifier uses strtod into f2.
      switch ((char)(sbyte)getMEMBYTE(p_s+28)) {
        case 'L':
          f1 = (double)c2jconv.c_strtold(strtod_arg, aptr);
          f2 = 0.0F;
          break;
        default:
          f2 = (double)c2jconv.cstrtod(strtod_arg, aptr);
          f1 = 0.0F;
          break;
      }
      // The parser must consume the whole collected text. An end pointer still at astr, or one
      // resting on a nonzero byte, counts as a matching failure.
      if ((getMEMINT(aptr)!=astr ? (sbyte)getMEMBYTE(getMEMINT(aptr))==0 ? 0 : 1 : 1)!=0 ) {
        setMEMINT( p_s+30 ,  2); prevlevel(); return; }
      // Both 'L' and 'l' store a double, and any other modifier stores a float. Only a stored
      // value raises the count.
      if (p_d!=0 ) {
        switch ((char)(sbyte)getMEMBYTE(p_s+28)) {
          case 'L':
            setMEMDOUBLE(p_d, ((double)(f1)));
            break;
          case 'l':
            setMEMDOUBLE(p_d, ((double)(f2)));
            break;
          default:
            setMEMFLOAT(p_d, ((float)(f2)));
            break;
        }
        pincMEMINT(p_s+12, +1);
      }
      prevlevel(); return;
    }

  public static void
    cinp_int(int p_s, char cdef, int p_d) {
      nextlevel();
      // The conversion letter is mapped to a base for cinp_int_base: 'i' passes 0, 'x', 'X' and
      // 'p' pass 16, 'o' passes 8, and 'd' and 'u' pass 10. Any other letter aborts.
      switch ((int)cdef) {
        case 105:
          cinp_int_base(p_s, p_d, 0);
          break;
        case 120:
        case 88:
        case 112:
          cinp_int_base(p_s, p_d, 16);
          break;
        case 111:
          cinp_int_base(p_s, p_d, 8);
          break;
        case 100:
        case 117:
          cinp_int_base(p_s, p_d, 10);
          break;
        default:
          cabort();
          break;
      }
      prevlevel(); return;
    }

  public static int
    cinp_main(int p_s, int ap0, int ap) {
      nextlevel();
      // p_f is a stack cell holding the current format pointer, so cinp_set can advance it. ap
      // walks the argument slots 4 bytes at a time.
      int p_f = alloconstack(ap0);
      // pstate is the shift state kept for c_mbtowc across literal multibyte characters, and it is
      // zeroed once per call.
      int pstate = alloconstack(0);
      setMEMINT(pstate, 0);
      setMEMINT(pstate, 0);
      while (true) {
        // The format byte is read as 0..255, the range of the input bytes it is compared with.
        int p_c = (char)getMEMBYTE(getMEMINT(p_f)) ;
        if ((p_c != 0 ? 1 : 0) == 0) {
          break;
        }
        // A run of format blanks matches any number of input blanks, including none. The first
        // non-blank input byte is pushed back.
        if (((getMEMINT((c_ctype+4+p_c*4))) & 32)!=0) {
          while (true) {
            pincMEMINT(p_f,+1);
            p_c = (char)getMEMBYTE(getMEMINT(p_f)) ;
            if (((getMEMINT((c_ctype+4+p_c*4))) & 32)==0) break;
          }
          int cc;
          while (true) {
            cc = cget0(p_s);
            if (((getMEMINT((c_ctype+4+cc*4))) & 32)==0) break;
          }
          cpush_back(p_s, cc);
          continue; }
        if (p_c != 37) {
          int mbl;
          int cc;
          // A byte up to 127, or any byte while multibyte mode is off, is matched as one byte.
          // Otherwise c_mbtowc, looking at most 6 bytes ahead, gives the character length, and an
          // error result counts as 1.
          if ((p_c > sbyte.MaxValue ? (getMEMUBYTE(c2jmbyte.c_cur_mbyte+0) == 0 ? 1 : 0) : 1)!=0 ) {
            mbl = 1;
          } else {
            mbl = c2jmbyte.c_mbtowc(0, getMEMINT(p_f), 6, pstate);
            if (mbl<1) {
              mbl = 1; }
          }
          for (int ti1=0; ti1<mbl; ti1 ++ ) {
            cc = cget0(p_s);
            if (cc == -1 ) {
              // End of input while matching a literal returns the count of stored conversions, or
              // -1 if there are none yet.
              int TM2 = getMEMINT(p_s+12); prevlevel(); return (TM2!=0 ? 0 : 1)==0 ? TM2 : -1; }
            if (cc != (char)getMEMBYTE(getMEMINT(p_f)) ) {
              cpush_back(p_s, cc);
              int TM3 = getMEMINT(p_s+12); prevlevel(); return TM3; }
            pincMEMINT(p_f ,+1);
          }
          continue; }
        // Each '%' resets the modifier at p_s+28, the width to int.MaxValue (no limit) and the
        // width-given flag at p_s+29.
        _ = (sbyte)setMEMBYTE(p_s+28, 0);
        setMEMINT( p_s+4,  int.MaxValue);
        int f0 = 1;
        int r0 = 0;
        _ = (sbyte)setMEMBYTE(p_s+29, 0);
        pincMEMINT(p_f, +1);
        // A '*' clears f0, so no argument slot is taken and r0 stays 0. The helpers read that 0 as
        // "consume but do not store".
        if ((sbyte)getMEMBYTE(getMEMINT(p_f))==42 ) {
          f0= 0;
          pincMEMINT(p_f, +1);
        }
        // Width digits accumulate in decimal: "%12s" gives 0*10+1=1, then 1*10+2=12, and sets the
        // flag. A width of 0 falls back to unlimited and leaves the flag clear.
        if ((((getMEMINT((c_ctype+4+((sbyte)getMEMBYTE(getMEMINT(p_f)))*4))) & 4)!=0 )) {
          setMEMINT( p_s+4,  0);
          for (; (((getMEMINT((c_ctype+4+((sbyte)getMEMBYTE(getMEMINT(p_f)))*4))) & 4)!=0 ); ) {
            setMEMINT( p_s+4,  getMEMINT(p_s+4)*10 + ((sbyte)getMEMBYTE(sincMEMINT(p_f, +1))-48));
          }
          if ((getMEMINT(p_s+4)==0 ? 1 : 0)!=0 ) {
            setMEMINT( p_s+4,  int.MaxValue);
          } else {
            _ = (sbyte)setMEMBYTE(p_s+29, 1);
          }
        }
        // At most one h, l or L is recorded, and the format pointer moves past it.
        if (((sbyte)getMEMBYTE(getMEMINT(p_f))=='h' | (sbyte)getMEMBYTE(getMEMINT(p_f))=='l') | (sbyte)getMEMBYTE(getMEMINT(p_f))=='L') {
          _ = (sbyte)setMEMBYTE(p_s+28, (byte)(sbyte)getMEMBYTE(sincMEMINT(p_f, +1)));
        }
        p_c = (char)getMEMBYTE(getMEMINT(p_f));
        switch (p_c) {
          case 'c':
            if (f0!=0 ) {
              r0 = getMEMINT(ap);
              ap += 4;
            }
            cinp_char(p_s, r0);
            break;
          case '[':
            if (f0!=0 ) {
              r0 = getMEMINT(ap);
              ap += 4;
            }
            cinp_set(p_s, p_f, r0);
            break;
          case 's':
            if (f0!=0 ) {
              r0 = getMEMINT(ap);
              ap += 4;
            }
            cinp_str(p_s, r0);
            break;
          case 'E':
          case 'e':
          case 'f':
          case 'g':
          case 'G':
            if (f0!=0 ) {
              switch ((char)(sbyte)getMEMBYTE(p_s+28)) {
                case 'L':
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
                case 'l':
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
                default:
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
              }
            }
            cinp_float(p_s, r0);
            break;
          case 'X':
          case 'd':
          case 'i':
          case 'o':
          case 'p':
          case 'u':
          case 'x':
            if (f0!=0 ) {
              switch ((char)(sbyte)getMEMBYTE(p_s+28)) {
                case 'L':
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
                case 'h':
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
                default:
                  r0 = getMEMINT(ap);
                  ap += 4;
                  break;
              }
            }
            cinp_int(p_s, (char)p_c, r0);
            break;
          // %n writes the value at p_s+8 through the next pointer, as a short under 'h' and as an
          // int otherwise. It leaves the count at p_s+12 unchanged.
          case 'n':
            if (f0!=0 ) {
              switch ((char)(sbyte)getMEMBYTE(p_s+28)) {
                case 'L':
                  int TM4=ap; ap += 4; setMEMINT(getMEMINT(TM4), getMEMINT(p_s+8));
                  break;
                case 'h':
                  int TM5=ap; ap += 4; setMEMSHORT(getMEMINT(TM5), (short)getMEMINT(p_s+8));
                  break;
                default:
                  int TM6=ap; ap += 4; setMEMINT(getMEMINT(TM6), getMEMINT(p_s+8));
                  break;
              }
            }
            break;
          default:
            // Any other letter, such as the second '%' of "%%", must equal the next input byte. A
            // format that ends right after '%' returns the count.
            if ((p_c==0 ? 0 : 1)==0 ) {
              int TM7 = getMEMINT(p_s+12); prevlevel(); return TM7; }
            int cc = cget0(p_s);
            if (cc != p_c ) {
              int TM8 = getMEMINT(p_s+12); prevlevel(); return TM8; }
            break;
        }
        // State 3 ends the call as end of input does, returning the count or -1. States 2 and 4
        // return the count so far. Any other state moves past the conversion letter.
        switch (getMEMINT(p_s+30)) {
          case 3:
            int TM9 = getMEMINT(p_s+12); prevlevel(); return (TM9!=0 ? 0 : 1)==0 ? TM9 : -1;
          case 2:
          case 4:
            int TM10 = getMEMINT(p_s+12); prevlevel(); return TM10;
        }
        pincMEMINT(p_f, +1);
      }
      int TM11 = getMEMINT(p_s+12); prevlevel(); return TM11;
    }

  public static int
    cisatty(int p_fpoo) {
      nextlevel();
      // A descriptor outside 0..c_nfiles-1 sets cerrno to 9 and returns 0.
      if ((p_fpoo<0 ? 1 : p_fpoo>=getMEMINT(c2japp.c_nfiles) ? 1 : 0)!=0 ) {
        setMEMINT(cerrno, 9);
        int TMP1; prevlevel(); return TMP1 = 0; }
      // Otherwise the result is bit 128 of the descriptor's c_files entry, reduced to 0 or 1.
      int TMP2; prevlevel(); return TMP2 = (getMEMINT(c2japp.c_files+p_fpoo*4)&128)==0 ? 0 : 1;
    }
}
