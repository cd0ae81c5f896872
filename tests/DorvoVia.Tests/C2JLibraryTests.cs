/*
 * Checks the C runtime's string, character-class, number-conversion, environment, locale,
 * multibyte and math routines by calling them directly and reading their results back from
 * simulated memory. Str copies a .NET string in through jtocstr, and Read walks bytes from an
 * address to the first zero byte, so each assertion round-trips through that memory. The routines
 * keep static state, such as memory, errno, the strtok position, the locale and the multibyte
 * mode. That state is shared with other tests, hence the xUnit collection, whose tests don't run
 * in parallel, and the resets at the end of Locale and MultibyteCharacters.
 */
using System.Runtime.CompilerServices;
using Xunit;

namespace DorvoVia.Tests
{
    // The C runtime's library routines called as a translated C program calls them: arguments are
    // addresses in the one simulated memory, strings are NUL-terminated bytes there.
    [Collection("C2J runtime")]
    public class C2JLibraryTests
    {
        private static int Str(string s)
        {
            return C2JRTBase.jtocstr(s);
        }

        /// <summary>
        /// One char per byte, stopping before the zero byte, which is not included; the address
        /// must point at NUL-terminated data.
        /// </summary>
        private static string Read(int a)
        {
            var sb = new System.Text.StringBuilder();
            while (C2JRTBase.getMEMBYTE(a) != 0) sb.Append((char)C2JRTBase.getMEMBYTE(a++));
            return sb.ToString();
        }

        // In a fresh application domain, so the class initializers run here whatever ran before:
        // first use of CRuntime initializes the whole chain, and no handle lookup may fail.
        [Fact]
        public void StaticConstructorsRegisterEveryHandle()
        {
            // The new domain gets the current setup, so it loads the same assemblies, but its
            // statics start uninitialized; results come back only through GetData, here a string
            // and a bool.
            var domain = System.AppDomain.CreateDomain("c2j", null, System.AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(InitializeAll);
                // Empty text means initialization printed nothing on System.err in the new domain.
                Assert.Equal("", domain.GetData("err"));
                Assert.Equal(true, domain.GetData("chain"));
            }
            finally
            {
                // Unloading drops the domain's statics, its redirected System.err included, so
                // other tests never see them.
                System.AppDomain.Unload(domain);
            }
        }

        private static void InitializeAll()
        {
            var captured = new System.IO.MemoryStream();
            // This redirect changes only this domain's java.lang.System, since statics belong to
            // one application domain.
            java.lang.System.setErr(new java.io.PrintStream(new java.io.StreamOutputStream(captured)));
            CRuntime.Noop();
            RuntimeHelpers.RunClassConstructor(typeof(c2jmath).TypeHandle);
            // Each handle read here must be nonzero, that is, assigned during initialization; a
            // single zero makes chain false.
            bool chain = c2jctype.axh != 0 && c2japp.cputenvMethod != 0 && c2jio.fn_flushstream != 0 && c2jctype.c_ctype != 0;
            System.AppDomain.CurrentDomain.SetData("err", System.Text.Encoding.UTF8.GetString(captured.ToArray()));
            System.AppDomain.CurrentDomain.SetData("chain", chain);
        }

        [Fact]
        public void StringsAndMemory()
        {
            int buf = c2jmalloc.cmalloc(64);
            c2jstring.cstrcpy(buf, Str("hello"));
            c2jstring.cstrcat(buf, Str(", world"));
            Assert.Equal(12, c2jstring.cstrlen(buf));
            // Offsets in "hello, world": the first 'o' is at 4, the last at 8, and "world" starts
            // at 7.
            Assert.Equal(buf + 4, c2jstring.cstrchr(buf, 'o'));
            Assert.Equal(buf + 8, c2jstring.cstrrchr(buf, 'o'));
            Assert.Equal(buf + 7, c2jstring.cstrstr(buf, Str("world")));
            Assert.True(c2jstring.cstrcmp(Str("abc"), Str("abd")) < 0);
            // The é byte sorting after "z" means bytes are compared as unsigned values.
            Assert.True(c2jstring.cstrcmp(Str("\u00e9"), Str("z")) > 0);
            Assert.True(c2jstring.cstrncmp(buf, Str("help"), 3) == 0);
            // Source and destination overlap: "hello" moves one place right over the ',', giving
            // "hhello world", whereas a front-to-back copy would repeat the first 'h'.
            c2jstring.cmemmove(buf + 1, buf, 5);
            Assert.Equal("hhello world", Read(buf));
            c2jstring.cmemset(buf, '-', 2);
            Assert.Equal(0, c2jstring.cmemcmp(buf, Str("--ello"), 6));
            // Delimiters and spans with bytes above 127.
            int line = Str("a,b\u00e9\u00e9c");
            int delim = Str(",\u00e9");
            // A zero first argument goes on from where the last call stopped; the two é bytes
            // between b and c form one separator run, so the tokens are a, b, c, then 0.
            Assert.Equal("a", Read(c2jstring.cstrtok(line, delim)));
            Assert.Equal("b", Read(c2jstring.cstrtok(0, delim)));
            Assert.Equal("c", Read(c2jstring.cstrtok(0, delim)));
            Assert.Equal(0, c2jstring.cstrtok(0, delim));
            // strspn counts the two leading é bytes; strcspn counts the two bytes before the first
            // é.
            Assert.Equal(2, c2jstring.cstrspn(Str("\u00e9\u00e9x"), Str("\u00e9")));
            Assert.Equal(2, c2jstring.cstrcspn(Str("ab\u00e9"), Str("\u00e9")));
            int s = Str("xy\u00e9z");
            Assert.Equal(s + 2, c2jstring.cstrpbrk(s, Str("\u00e9")));
            c2jmalloc.cfree(buf);
        }

        [Fact]
        public void CharacterClasses()
        {
            string text = "Ab1 !\t\u00e9";
            string[] got = new string[text.Length + 1];
            for (int i = 0; i <= text.Length; i++)
            {
                int c = i < text.Length ? text[i] : -1;
                got[i] = (c2jctype.cisalpha(c) != 0 ? "a" : "") + (c2jctype.cisupper(c) != 0 ? "u" : "") + (c2jctype.cislower(c) != 0 ? "l" : "")
                    + (c2jctype.cisdigit(c) != 0 ? "d" : "") + (c2jctype.cisxdigit(c) != 0 ? "x" : "") + (c2jctype.cisspace(c) != 0 ? "s" : "")
                    + (c2jctype.cispunct(c) != 0 ? "p" : "") + (c2jctype.ciscntrl(c) != 0 ? "c" : "") + (c2jctype.cisprint(c) != 0 ? "P" : "")
                    + (c2jctype.cisgraph(c) != 0 ? "g" : "") + (c2jctype.cisalnum(c) != 0 ? "n" : "");
            }
            // A is alpha, upper, hex digit, printable, graphic and alnum; the space is white space
            // and printable but not graphic; the tab is white space and control; the é byte and
            // EOF (-1) fall in no class.
            Assert.Equal(new[] { "auxPgn", "alxPgn", "dxPgn", "sP", "pPg", "sc", "", "" }, got);
            Assert.Equal('Q', c2jctype.ctoupper('q'));
            Assert.Equal('7', c2jctype.ctoupper('7'));
            Assert.Equal('q', c2jctype.ctolower('Q'));
            // _toascii keeps the low seven bits: 200 is 0xC8, and 0xC8 & 0x7F is 0x48, which is
            // 72.
            Assert.Equal(72, c2jctype.c_toascii(200));
            Assert.Equal(0, c2jctype.c_isascii(-1));
        }

        [Fact]
        public void NumberConversion()
        {
            // This stack slot receives the end pointer that strtod and strtoul write back.
            int end = C2JRTBase.alloconstack(0);
            Assert.Equal(-42, c2jconv.catoi(Str("  -42xyz")));
            Assert.Equal(325.0, c2jconv.cstrtod(Str("3.25e2rest"), end));
            Assert.Equal("rest", Read(C2JRTBase.getMEMINT(end)));
            // Base 0 takes the base from the prefix: 0x1F is 31, and the end pointer stops at ';'.
            Assert.Equal(31L, c2jconv.cstrtoul(Str("0x1F;"), end, 0));
            Assert.Equal(";", Read(C2JRTBase.getMEMINT(end)));
            int buf = c2jmalloc.cmalloc(40);
            Assert.Equal("-45", Read(c2jconv.c_ltoa(-45, buf, 10)));
            // In base 16 a negative value prints as its 32-bit two's complement: -45 is
            // 0xFFFFFFD3.
            Assert.Equal("ffffffd3", Read(c2jconv.c_ltoa(-45, buf, 16)));
            // int.MinValue has no positive counterpart in 32 bits, so these lines check that its
            // sign and digits survive.
            Assert.Equal("-2147483648", Read(c2jconv.c_ltoa(int.MinValue, buf, 10)));
            Assert.Equal("-2147483648", Read(c2jconv.c_lltoa(int.MinValue, buf, 10)));
            // gcvt keeps that many significant digits: 3.14159 at 4 is 3.142; 15000000 has
            // exponent 7, at least the 3 digits asked for, so it takes exponent form with the
            // trailing zero dropped.
            Assert.Equal("3.142", Read(c2jconv.c_gcvt(3.14159, 4, buf)));
            Assert.Equal("1.5e+07", Read(c2jconv.c_gcvt(15000000, 3, buf)));
            c2jmalloc.cfree(buf);
        }

        [Fact]
        public void Environment()
        {
            Assert.Equal(0, c2japp.cgetenv(Str("C2J_TEST")));
            Assert.Equal(0, c2japp.cputenv(Str("C2J_TEST=one")));
            Assert.Equal(0, c2japp.cputenv(Str("C2J_OTHER=two")));
            Assert.Equal("one", Read(c2japp.cgetenv(Str("C2J_TEST"))));
            // Setting C2J_TEST again replaces its value and leaves C2J_OTHER alone.
            Assert.Equal(0, c2japp.cputenv(Str("C2J_TEST=three")));
            Assert.Equal("three", Read(c2japp.cgetenv(Str("C2J_TEST"))));
            Assert.Equal("two", Read(c2japp.cgetenv(Str("C2J_OTHER"))));
            // Names match whole: a prefix of a set name finds nothing.
            Assert.Equal(0, c2japp.cgetenv(Str("C2J_TES")));
            // errno is cleared first, so the 22 (EINVAL) read below must come from putenv(0).
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
            Assert.Equal(-1, c2japp.cputenv(0));
            Assert.Equal(22, C2JRTBase.getMEMINT(C2JRTBase.cerrno));
        }

        [Fact]
        public void Locale()
        {
            // A null name queries without changing anything; category 0 is LC_ALL and 4 is
            // LC_NUMERIC.
            Assert.Equal("C", Read(c2jlocale.csetlocale(0, 0)));
            Assert.Equal("GERM", Read(c2jlocale.csetlocale(4, Str("GERM"))));
            // The lconv fields are read as 4-byte pointers: +0 decimal_point, +4 thousands_sep, +8
            // grouping, +16 currency_symbol, +28 mon_grouping; +41 is the frac_digits byte.
            int lc = c2jlocale.clocaleconv();
            Assert.Equal(",", Read(C2JRTBase.getMEMINT(lc + 0)));
            // Mixed categories read back as the names of categories 1 to 5 joined by commas.
            Assert.Equal("C,C,C,GERM,C", Read(c2jlocale.csetlocale(0, 0)));
            // One unknown name, XX, makes the whole composite setting fail with 0.
            Assert.Equal(0, c2jlocale.csetlocale(0, Str("C,C,XX,C,C")));
            Assert.Equal("USA", Read(c2jlocale.csetlocale(0, Str("USA"))));
            lc = c2jlocale.clocaleconv();
            Assert.Equal(".", Read(C2JRTBase.getMEMINT(lc + 0)));
            Assert.Equal(",", Read(C2JRTBase.getMEMINT(lc + 4)));
            Assert.Equal("\u0003", Read(C2JRTBase.getMEMINT(lc + 8)));
            Assert.Equal("$", Read(C2JRTBase.getMEMINT(lc + 16)));
            Assert.Equal("\u0003", Read(C2JRTBase.getMEMINT(lc + 28)));
            Assert.Equal(2, C2JRTBase.getMEMBYTE(lc + 41));
            foreach (string name in new[] { "SPAI", "UK" })
            {
                c2jlocale.csetlocale(0, Str(name));
                Assert.Equal("\u0003", Read(C2JRTBase.getMEMINT(c2jlocale.clocaleconv() + 28)));
            }
            // LC_TIME: the last short month, the first, seventh and last full months, the last short day
            // and the first full day of each table.
            foreach (string time in new[] { "C Dec January July December Sat Sunday", "FRAN dec janvier juillet d\u0082cembre Sam Dimanche",
                "GERM Dez Januar Juli Dezember Sa Sonntag", "ITAL DIC gennaio luglio dicembre SAB dom\u0082nica",
                "SPAI DIC Enero Julio Diciembre SAB Domingo", "UK Dec January July December Sat Sunday" })
            {
                string[] names = time.Split(' ');
                c2jlocale.csetlocale(5, Str(names[0]));
                // The LC_TIME table holds pointer slots 4 bytes apart: +48 and +72 are full months
                // one and seven, 6 slots apart, and +92 is the twelfth.
                int t = c2jlocale.c_cur_lcf_time;
                Assert.Equal(time, string.Join(" ", names[0], Read(C2JRTBase.getMEMINT(t + 44)), Read(C2JRTBase.getMEMINT(t + 48)),
                    Read(C2JRTBase.getMEMINT(t + 72)), Read(C2JRTBase.getMEMINT(t + 92)), Read(C2JRTBase.getMEMINT(t + 120)), Read(C2JRTBase.getMEMINT(t + 144))));
            }
            // Back to "C", so later tests in the collection start from the default locale.
            c2jlocale.csetlocale(0, Str("C"));
        }

        [Fact]
        public void MultibyteCharacters()
        {
            int wc = C2JRTBase.alloconstack(0);
            int mb = c2jmalloc.cmalloc(16);
            // In mode 0 each byte is one character whose value is the wide value: é gives 0xE9.
            Assert.Equal(1, c2jmbyte.cmbtowc(wc, Str("\u00e9"), 1));
            Assert.Equal(0xE9, C2JRTBase.getMEMUSHORT(wc));
            Assert.Equal(1, c2jmbyte.cwctomb(mb, '\u00e9'));
            Assert.Equal(0xE9, C2JRTBase.getMEMUBYTE(mb));
            int wide = c2jmalloc.cmalloc(16);
            // Three characters are converted, and the terminating zero is also written, within the
            // limit of 8.
            Assert.Equal(3, c2jmbyte.cmbstowcs(wide, Str("a\u00e9b"), 8));
            Assert.Equal(new[] { 'a', '\u00e9', 'b', '\0' }, new[] { C2JRTBase.getMEMUSHORT(wide), C2JRTBase.getMEMUSHORT(wide + 2), C2JRTBase.getMEMUSHORT(wide + 4), C2JRTBase.getMEMUSHORT(wide + 6) });
            // UTF-8 and a double-byte code page as the library's current multibyte mode.
            C2JRTBase.setMEMBYTE(c2jmbyte.c_cur_mbyte, (byte)3);
            // In UTF-8, é (U+00E9) takes two bytes, and reading them back gives 0xE9 again.
            Assert.Equal(2, c2jmbyte.cwctomb(mb, '\u00e9'));
            Assert.Equal(2, c2jmbyte.cmbtowc(wc, mb, 2));
            Assert.Equal(0xE9, C2JRTBase.getMEMUSHORT(wc));
            C2JRTBase.setMEMBYTE(c2jmbyte.c_cur_mbyte, (byte)1);
            C2JRTBase.setMEMBYTE(c2jmbyte.c_cur_mbyte + 1, (byte)0x81);
            C2JRTBase.setMEMBYTE(c2jmbyte.c_cur_mbyte + 2, (byte)0x9F);
            // With mode 1 and bytes 0x81 and 0x9F after it, a 0x81 byte starts a two-byte
            // character: 0x81 then 0x40 gives 0x8140, lead byte high.
            Assert.Equal(2, c2jmbyte.cmbtowc(wc, Str("\u0081\u0040"), 2));
            Assert.Equal(0x8140, C2JRTBase.getMEMUSHORT(wc));
            // Mode 0 again, so later tests see single-byte conversion.
            C2JRTBase.setMEMBYTE(c2jmbyte.c_cur_mbyte, (byte)0);
        }

        [Fact]
        public void Math()
        {
            Assert.Equal(1.4142135623730951, c2jmath.csqrt(2), 15);
            Assert.Equal(1024.0, c2jmath.cpow(2, 10));
            Assert.Equal(2.0, c2jmath.clog10(100), 15);
            Assert.Equal(0.46211715726000974, c2jmath.ctanh(0.5), 15);
            Assert.Equal(5, c2jmath.cabs(-5));
            Assert.Equal(-2.0, c2jmath.cfloor(-1.5));
            Assert.Equal(-1.0, c2jmath.cceil(-1.5));
            // rint rounds halfway cases to even in the default rounding mode: 2.5 gives 2.0.
            Assert.Equal(2.0, c2jmath.crint(2.5));
            Assert.Equal(System.Math.PI / 4, c2jmath.catan2(1, 1), 15);
        }
    }
}
