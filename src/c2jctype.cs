/*
 * Implements C-style character classification and case conversion over a flag table of 257 ints
 * built once at class load. Each table entry is a bit set: 1 upper, 2 lower, 4 digit, 8 hex digit,
 * 16 control, 32 space, 64 punctuation, 128 printable. Each `cis*` predicate reads the entry for
 * its argument and masks the bits it needs. The static constructor builds the table before
 * registering every public routine by name through `getMethod`, so the `ax*` handles are filled in
 * after the table exists.
 */
using java.lang;
using int32_t = System.Int32;
using char_t = System.Char;

internal class c2jctype : C2JRTBase {
	private static string class_name;
	/// <summary>
	/// Base address of the flag table; the entry for code c lives at `c_ctype + 4 + c * 4`, so
	/// codes 0..255 fall inside the 1028-byte block.
	/// </summary>
	public static int c_ctype;
	/// <summary>
	/// Each `pc*` array is the parameter signature (a single Java int) used to look up the matching
	/// routine; the `ax*` field after it receives the handle `getMethod` returns for that routine.
	/// </summary>
	internal static Class[] pc_toascii;
	public static int axh;
	internal static Class[] pctolower;
	public static int axi;
	internal static Class[] pctoupper;
	public static int axj;
	internal static Class[] pc_tolower;
	public static int axk;
	internal static Class[] pc_toupper;
	public static int axl;
	internal static Class[] pcisalnum;
	public static int axm;
	internal static Class[] pcisalpha;
	public static int axn;
	internal static Class[] pciscntrl;
	public static int axo;
	internal static Class[] pcisdigit;
	public static int axp;
	internal static Class[] pcisgraph;
	public static int axq;
	internal static Class[] pcislower;
	public static int axr;
	internal static Class[] pcisprint;
	public static int axs;
	internal static Class[] pcispunct;
	public static int axt;
	internal static Class[] pcisspace;
	public static int axu;
	internal static Class[] pcisupper;
	public static int axv;
	internal static Class[] pcisxdigit;
	public static int axw;
	internal static Class[] pc_isascii;
	public static int axx;
	private static global::ikvm.@internal.CallerID callerId;

	public static void axz() { }

	/// <summary>
	/// Allocates the table and writes flag values at per-character offsets; `mema + 4 + 4 * c`
	/// addresses code c, e.g. `mema + 196` is code 48 ('0') and `mema + 264` is code 65 ('A').
	/// </summary>
	internal static int ctypeinit1(int32_t dummy)
	{
		int32_t mema = calloca(dummy);
		// 16 is the control bit alone, written from code 0.
		setNMEMINT(mema + 4, 16, 9);
		// 48 = 32 | 16, space plus control, written from code 9 (tab).
		setNMEMINT(mema + 40, 48, 5);
		setNMEMINT(mema + 60, 16, 18);
		// Offset 132 is code 32 (the space character); 160 = 128 | 32, printable plus space.
		setMEMINT(mema + 132, 160, 192);
		// 192 = 128 | 64, printable punctuation, written from code 34.
		setNMEMINT(mema + 140, 192, 14);
		// 140 = 128 | 8 | 4, printable hex digit and digit, written from code 48 ('0').
		setNMEMINT(mema + 196, 140, 10);
		setNMEMINT(mema + 236, 192, 7);
		// 137 = 128 | 8 | 1 marks 'A' onward as printable, hex and upper; 129 at offset 288 (code
		// 71, 'G') drops the hex bit.
		setNMEMINT(mema + 264, 137, 6);
		setNMEMINT(mema + 288, 129, 20);
		setNMEMINT(mema + 368, 192, 6);
		// 138 = 128 | 8 | 2 marks 'a' onward as printable, hex and lower; 130 at offset 416 (code
		// 103, 'g') drops the hex bit.
		setNMEMINT(mema + 392, 138, 6);
		setNMEMINT(mema + 416, 130, 20);
		setNMEMINT(mema + 496, 192, 4);
		// Offset 512 is code 127, which gets the control bit only.
		setMEMINT(mema + 512, 16, (int32_t)0);
		return mema;
	}

	/// <summary>
	/// Every public routine pairs `nextlevel()` with a `prevlevel()` before each return, so each
	/// exit path must keep that pairing.
	/// </summary>
	public static int c_toascii(int32_t c)
	{
		nextlevel();
		// Keeps only the low 7 bits, e.g. 200 becomes 72.
		int32_t result = c & 127;
		prevlevel();
		return result;
	}

	public static int ctolower(int32_t c)
	{
		nextlevel();
		int32_t result;
		{
			// Only 'A'..'Z' are shifted by 32, e.g. 'G' (71) becomes 103 ('g'); every other value,
			// negative ones included, comes back unchanged.
			if (((c >= (char_t)'A') && ((int32_t) c <= (char_t)'Z')))
			{
				result = c + 'a' - 'A';
				prevlevel();
				return result;
			}
			else
			{
				result = c;
				prevlevel();
				return result;
			}
		}
	}

	public static int ctoupper(int32_t c)
	{
		nextlevel();
		int32_t result;
		{
			if (((c >= (char_t) 'a') && (c <= (char_t) 'z')))
			{
				result = c - 'a' + 'A';
				prevlevel();
				return result;
			}
			else
			{
				result = c;
				prevlevel();
				return result;
			}
		}
	}

	/// <summary>
	/// Unlike `ctolower`, this adds 32 with no range check, so the caller must pass an uppercase
	/// letter; 'a' (97) would become 129.
	/// </summary>
	public static int c_tolower(int32_t c)
	{
		nextlevel();
		int32_t result = c + 'a' - 'A';
		prevlevel();
		return result;
	}

	/// <summary>
	/// Subtracts 32 with no range check, so the caller must pass a lowercase letter.
	/// </summary>
	public static int c_toupper(int32_t c)
	{
		nextlevel();
		int32_t result = c - 'a' + 'A';
		prevlevel();
		return result;
	}

	public static int cisalnum(int32_t c)
	{
		nextlevel();
		// Returns the masked bits rather than 1, e.g. 'A' has entry 137 and yields 1, '5' has
		// entry 140 and yields 4; callers should test for nonzero.
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 7;
		prevlevel();
		return result;
	}

	public static int cisalpha(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 3;
		prevlevel();
		return result;
	}

	public static int ciscntrl(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 16;
		prevlevel();
		return result;
	}

	public static int cisdigit(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 4;
		prevlevel();
		return result;
	}

	/// <summary>
	/// 71 = 64 | 4 | 2 | 1, so any punctuation, digit or letter counts and space (160) does not.
	/// </summary>
	public static int cisgraph(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 71;
		prevlevel();
		return result;
	}

	public static int cislower(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 2;
		prevlevel();
		return result;
	}

	/// <summary>
	/// Tests the printable bit alone, so the space character (160) passes while control codes (16
	/// or 48) do not.
	/// </summary>
	public static int cisprint(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 128;
		prevlevel();
		return result;
	}

	public static int cispunct(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 64;
		prevlevel();
		return result;
	}

	public static int cisspace(int32_t c)
	{
		nextlevel();
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 32;
		prevlevel();
		return result;
	}

	public static int cisupper(int32_t c)
	{
		nextlevel();
		// For 'Z' (entry 129) this yields 1, and for 'z' (entry 130) it yields 0.
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 1;
		prevlevel();
		return result;
	}

	public static int cisxdigit(int32_t c)
	{
		nextlevel();
		// Hex digits carry bit 8, so 'f' (138) yields 8 and 'g' (130) yields 0.
		int32_t result = getMEMINT(c_ctype + 4 + c * 4) & 8;
		prevlevel();
		return result;
	}

	public static int c_isascii(int32_t c)
	{
		nextlevel();
		{
			// Only 0..127 take this branch and return 1; negative values return 0.
			if (c >= 0 && c <= 127)
			{
				prevlevel();
				return 1;
			}
			else
			{
				prevlevel();
				return 0;
			}
		}
	}

	/// <summary>
	/// Creates the caller identity on first use and returns the same instance afterwards; the
	/// static constructor passes it to every `Class.forName` call.
	/// </summary>
	private static global::ikvm.@internal.CallerID getCallerId()
	{
		if (callerId == null)
		{
			callerId = new CallerIdImpl();
		}
		return callerId;
	}

	private sealed class CallerIdImpl : global::ikvm.@internal.CallerID
	{
		internal CallerIdImpl()
		{
		}
	}

	/// <summary>
	/// Runs before any static member is used, so the table exists before any `cis*` routine reads
	/// it.
	/// </summary>
	static c2jctype()
	{
		// `bgi()` is called before anything else in the class is set up.
		bgi();
		class_name = "c2jctype";
		// 1028 bytes give one 4-byte slot at offset 0 plus 256 entries of 4 bytes for codes
		// 0..255.
		c_ctype = ctypeinit1(1028);
		pc_toascii = new Class[] {Integer.TYPE};
		try
		{
			// Looks the routine up by its exact method name and an int parameter; renaming a
			// public routine without changing this string would make the lookup fail.
			axh = getMethod(Class.forName(class_name, getCallerId()), "c_toascii", pc_toascii);
		}
		catch (global::System.Exception exc)
		{
			// Converts the .NET exception into its Java form so it can be reported like a Java
			// exception.
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				// An exception that has no Java mapping is rethrown unchanged and aborts the
				// static constructor.
				throw;
			}
			// A mapped failure is only printed, so construction continues and the handle field
			// keeps its default of 0.
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pctolower = new Class[] {Integer.TYPE};
		try
		{
			axi = getMethod(Class.forName(class_name, getCallerId()), "ctolower", pctolower);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pctoupper = new Class[] {Integer.TYPE};
		try
		{
			axj = getMethod(Class.forName(class_name, getCallerId()), "ctoupper", pctoupper);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pc_tolower = new Class[] {Integer.TYPE};
		try
		{
			axk = getMethod(Class.forName(class_name, getCallerId()), "c_tolower", pc_tolower);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pc_toupper = new Class[] {Integer.TYPE};
		try
		{
			axl = getMethod(Class.forName(class_name, getCallerId()), "c_toupper", pc_toupper);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisalnum = new Class[] {Integer.TYPE};
		try
		{
			axm = getMethod(Class.forName(class_name, getCallerId()), "cisalnum", pcisalnum);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisalpha = new Class[] {Integer.TYPE};
		try
		{
			axn = getMethod(Class.forName(class_name, getCallerId()), "cisalpha", pcisalpha);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pciscntrl = new Class[] {Integer.TYPE};
		try
		{
			axo = getMethod(Class.forName(class_name, getCallerId()), "ciscntrl", pciscntrl);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisdigit = new Class[] {Integer.TYPE};
		try
		{
			axp = getMethod(Class.forName(class_name, getCallerId()), "cisdigit", pcisdigit);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisgraph = new Class[] {Integer.TYPE};
		try
		{
			axq = getMethod(Class.forName(class_name, getCallerId()), "cisgraph", pcisgraph);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcislower = new Class[] {Integer.TYPE};
		try
		{
			axr = getMethod(Class.forName(class_name, getCallerId()), "cislower", pcislower);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisprint = new Class[] {Integer.TYPE};
		try
		{
			axs = getMethod(Class.forName(class_name, getCallerId()), "cisprint", pcisprint);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcispunct = new Class[] {Integer.TYPE};
		try
		{
			axt = getMethod(Class.forName(class_name, getCallerId()), "cispunct", pcispunct);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisspace = new Class[] {Integer.TYPE};
		try
		{
			axu = getMethod(Class.forName(class_name, getCallerId()), "cisspace", pcisspace);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisupper = new Class[] {Integer.TYPE};
		try
		{
			axv = getMethod(Class.forName(class_name, getCallerId()), "cisupper", pcisupper);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pcisxdigit = new Class[] {Integer.TYPE};
		try
		{
			axw = getMethod(Class.forName(class_name, getCallerId()), "cisxdigit", pcisxdigit);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
		pc_isascii = new Class[] {Integer.TYPE};
		try
		{
			// This is the last registration; all 17 handles, `axh` through `axx`, follow the
			// declaration order of their routines.
			axx = getMethod(Class.forName(class_name, getCallerId()), "c_isascii", pc_isascii);
		}
		catch (global::System.Exception exc)
		{
			global::java.lang.Exception mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(exc, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
			if (mapped == null)
			{
				throw;
			}
			global::java.lang.Throwable.instancehelper_printStackTrace(mapped);
		}
	}
}
