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
            var domain = System.AppDomain.CreateDomain("c2j", null, System.AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(InitializeAll);
                Assert.Equal("", domain.GetData("err"));
                Assert.Equal(true, domain.GetData("chain"));
            }
            finally
            {
                System.AppDomain.Unload(domain);
            }
        }

        private static void InitializeAll()
        {
            var captured = new System.IO.MemoryStream();
            java.lang.System.setErr(new java.io.PrintStream(new java.io.StreamOutputStream(captured)));
            CRuntime.Noop();
            RuntimeHelpers.RunClassConstructor(typeof(c2jmath).TypeHandle);
            bool chain = c2jctype.axh != 0 && c2japp.cputenvMethod != 0 && c2jio.fn_flushstream != 0 && c2jctype.c_ctype != 0;
            System.AppDomain.CurrentDomain.SetData("err", System.Text.Encoding.UTF8.GetString(captured.ToArray()));
            System.AppDomain.CurrentDomain.SetData("chain", chain);
        }
    }
}
