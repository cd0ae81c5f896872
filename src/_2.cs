/// <summary>
/// Emulates C getenv and putenv over a simulated memory that is read and written as addresses
/// through C2JRTBase. The environment is a cell holding the address of an array of 4-byte string
/// addresses, ended by a zero entry. cgetenv only reads that array. cputenv either replaces a
/// matching slot or grows the array, copying it out of the original block on the first growth. The
/// static initializer allocates the shared cells and looks up reflective handles to both methods by
/// this class's name. Every path of both methods pairs nextlevel with prevlevel before returning.
/// </summary>
internal class c2japp : c2jmalloc
{
    /// <summary>
    /// Class name passed to Class.forName when the static initializer looks up the two method
    /// handles.
    /// </summary>
    private static string class_name;
    public static int c_nfiles;
    public static int c_files;
    public static int c_lookahead;
    /// <summary>
    /// Address of the cell that holds the current environment array address; cputenv may repoint it
    /// to a newly allocated or reallocated array.
    /// </summary>
    public static int c_environ;
    /// <summary>
    /// Address of the cell that holds the starting array; cputenv compares against it to choose
    /// between copying into a fresh block and calling crealloc.
    /// </summary>
    public static int c_org_environ;
    internal static java.lang.Class[] pcgetenv;
    /// <summary>
    /// Handle from C2JRTBase.getMethod; it stays 0 if the lookup throws a mapped exception.
    /// </summary>
    public static int cgetenvMethod;
    internal static java.lang.Class[] pcputenv;
    public static int cputenvMethod;
    /// <summary>
    /// Cell that cputenv sets to 0 on each non-null call.
    /// </summary>
    public static int c_tzset_flag;
    [System.Runtime.CompilerServices.SpecialName]
    private static ikvm.@internal.CallerID callerId;

    [System.Runtime.CompilerServices.SpecialName]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void EnsureClassInitialized()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(1)]
    internal c2japp()
    {
	}

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[]
	{
		159, 171, 165, 98, 98, 98, 162, 98, 162, 158, 162, 101, 194, 231, 69, 107,
		197, 223, 19, 173, 101, 194, 228, 48, 241, 83, 162, 101
	})]
    public static int cgetenv(int a)
    {
        C2JRTBase.nextlevel();
        int result;
        // A null name or a missing environment array both give a result of 0.
        if (a == 0 || C2JRTBase.getMEMINT(c_environ) == 0)
        {
            int num = 0;
            C2JRTBase.prevlevel();
            result = num;
        } else
        {
            int cpp = c2jstring.cstrlen(a);
            int num2 = C2JRTBase.getMEMINT(c_environ);
            while (C2JRTBase.getMEMINT(num2) != 0)
            {
                // A match needs the first len bytes to be equal and the next byte to be '='. For
                // "PATH", an entry "PATHX=1" fails because byte 4 is 'X'.
                if (c2jstring.cstrncmp(C2JRTBase.getMEMINT(num2), a, cpp) == 0 && (sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(num2) + cpp * 1) == 61)
                {
                    // Address just past the '='. For name "PATH" (len 4) and entry "PATH=/bin",
                    // this is entry+5, which points at "/bin".
                    int num3 = C2JRTBase.getMEMINT(num2) + cpp * 1 + 1;
                    C2JRTBase.prevlevel();
                    result = num3;
                    return result;
                }
                // Entries are 4-byte addresses, so the walk steps by 4 until it reaches the zero
                // terminator.
                num2 += 4;
            }
            int num4 = 0;
            C2JRTBase.prevlevel();
            result = num4;
        }
        return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [IKVM.Attributes.LineNumberTable(new byte[]
	{
		60, 165, 98, 98, 98, 98, 98, 162, 98, 98, 98, 162, 201, 109, 162, 101,
		226, 70, 108, 233, 69, 137, 233, 71, 166, 107, 163, 140, 197, 167, 255, 31,
		70, 194, 100, 230, 46, 241, 91, 253, 70, 216, 246, 69, 146, 162, 101, 226,
		70, 202, 255, 1, 75, 255, 1, 69, 146, 162, 101, 226, 72, 120, 250, 71,
		168, 162, 101
	})]
    public static int cputenv(int a)
    {
        C2JRTBase.nextlevel();
        int result;
        if (a == 0)
        {
            // A null argument stores 22 in the errno cell and returns -1 without touching the
            // environment.
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
            int num = -1;
            C2JRTBase.prevlevel();
            result = num;
        } else
        {
            C2JRTBase.setMEMINT(c_tzset_flag, 0);
            int cpp = c2jstring.cstrchr(a, 61);
            int num3;
            if (cpp == 0)
            {
                int num2 = c2jstring.cstrlen(a);
                num3 = num2;
            } else
            {
                // The name length is the offset of '='. For "TZ=UTC", '=' sits at a+2, so the
                // length is 2. Without '=', the whole string is treated as the name.
                num3 = (cpp - a) / 1;
            }
            int num4 = C2JRTBase.getMEMINT(c_environ);
            int i = 0;
            if (num4 != 0)
            {
                while (C2JRTBase.getMEMINT(num4) != 0)
                {
                    cpp = C2JRTBase.getMEMINT(num4);
                    // An existing entry matches if the name is followed by either a terminator or
                    // '='. This lets a bare "NAME" entry be replaced too.
                    if (c2jstring.cstrncmp(cpp, a, num3) == 0 && ((sbyte)C2JRTBase.getMEMBYTE(cpp + num3 * 1) == 0 || (sbyte)C2JRTBase.getMEMBYTE(cpp + num3 * 1) == 61))
                    {
                        break;
                    }
                    num4 += 4;
                    // i counts scanned entries. When nothing matches, it equals the entry count
                    // and becomes the append index.
                    i++;
                }
            }
            if (num4 == 0 || C2JRTBase.getMEMINT(num4) == 0)
            {
                // While the array is still the original block, it is copied into a fresh
                // allocation instead of being reallocated in place.
                if (C2JRTBase.getMEMINT(c_environ) == C2JRTBase.getMEMINT(c_org_environ))
                {
                    // The new array needs i+2 slots: the existing entries, the new one and the
                    // terminator. With 3 entries that is 20 bytes.
                    C2JRTBase.setMEMINT(c_environ, c2jmalloc.cmalloc((i + 2) * 4));
                    if ((C2JRTBase.getMEMINT(c_environ) != 0 ? 0 : 1) != 0)
                    {
                        int num5 = -1;
                        C2JRTBase.prevlevel();
                        result = num5;
                        return result;
                    }
                    if (i != 0)
                    {
                        c2jstring.cmemcpy(C2JRTBase.getMEMINT(c_environ), C2JRTBase.getMEMINT(c_org_environ), i * 4);
                    }
                } else
                {
                    C2JRTBase.setMEMINT(c_environ, c2jmalloc.crealloc(C2JRTBase.getMEMINT(c_environ), (i + 2) * 4));
                    if ((C2JRTBase.getMEMINT(c_environ) != 0 ? 0 : 1) != 0)
                    {
                        int num6 = -1;
                        C2JRTBase.prevlevel();
                        result = num6;
                        return result;
                    }
                }
                // The caller's address a itself is stored, followed by a zero terminator in slot
                // i+1.
                C2JRTBase.setMEMINT(C2JRTBase.getMEMINT(c_environ) + (i + 0) * 4, a);
                C2JRTBase.setMEMINT(C2JRTBase.getMEMINT(c_environ) + (i + 1) * 4, 0);
            } else
            {
                // A matching entry is replaced in place by the address a, and the array size is
                // unchanged.
                C2JRTBase.setMEMINT(num4, a);
            }
            int num7 = 0;
            C2JRTBase.prevlevel();
            result = num7;
        }
        return result;
    }

    [IKVM.Attributes.LineNumberTable(new byte[]
	{
		159, 142, 133, 106, 108, 111, 111, 107, 107, 243, 75, 159, 29, 231, 160, 68,
		243, 75, 159, 29, 231, 160, 176, 235, 158, 236
	})]
    static c2japp()
    {
        // c2jmalloc.bfa runs before any of this class's cells are allocated.
        c2jmalloc.bfa();
        c2japp.class_name = "c2japp";
        c2japp.c_nfiles = C2JRTBase.alloconstack(40);
        c2japp.c_files = C2JRTBase.calloca(160);
        c2japp.c_lookahead = C2JRTBase.calloca(160);
        c2japp.c_environ = C2JRTBase.alloconstack(0);
        c2japp.c_org_environ = C2JRTBase.alloconstack(0);
        c2japp.pcgetenv = new java.lang.Class[]
		{
			java.lang.Integer.TYPE
		};
        try
        {
            c2japp.cgetenvMethod = C2JRTBase.getMethod(java.lang.Class.forName(c2japp.class_name, c2japp.GetCallerId()), "cgetenv", c2japp.pcgetenv);
        }
        catch (System.Exception thisException)
        {
            // Exceptions that map to java.lang.Exception only print a stack trace, so
            // initialization continues. Other exceptions are rethrown.
            java.lang.Exception ex = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(thisException, (IKVM.Runtime.ByteCodeHelper.MapFlags)0);
            if (ex == null)
            {
                throw;
            }
            java.lang.Exception ex2 = ex;

            java.lang.Exception exception = ex2;
            java.lang.Throwable.instancehelper_printStackTrace(exception);
        }
        c2japp.pcputenv = new java.lang.Class[]
		{
			java.lang.Integer.TYPE
		};
        try
        {
            c2japp.cputenvMethod = C2JRTBase.getMethod(java.lang.Class.forName(c2japp.class_name, c2japp.GetCallerId()), "cputenv", c2japp.pcputenv);
        }
        catch (System.Exception thisException2)
        {
            java.lang.Exception ex = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(thisException2, (IKVM.Runtime.ByteCodeHelper.MapFlags)0);
            if (ex == null)
            {
                throw;
            }
            java.lang.Exception ex3 = ex;

            java.lang.Exception exception = ex3;
            java.lang.Throwable.instancehelper_printStackTrace(exception);
        }
        c2japp.c_tzset_flag = C2JRTBase.alloconstack(0);
    }

    [System.Runtime.CompilerServices.SpecialName]
    private static ikvm.@internal.CallerID GetCallerId()
    {
        // The CallerID is created lazily on first use and then reused by both method lookups.
        bool flag = c2japp.callerId == null;
        if (flag)
        {
            c2japp.callerId = new c2japp.CallerIdImpl();
        }
        return c2japp.callerId;
    }

    private sealed class CallerIdImpl : ikvm.@internal.CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
}
