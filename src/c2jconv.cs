/*
 * Implements C number conversions on an emulated byte memory: text to integer or double (catoi,
 * catol, c_atoll, catof, c_atofl, cstrtod, c_strtold, cstrtoul) and integer or double to text
 * (c_ltoa, c_lltoa, c_ultoa, c_ulltoa, c_gcvt). Strings, buffers and out-parameters are int
 * addresses, read and written through C2JRTBase accessors. Every conversion method brackets its
 * work with nextlevel and prevlevel. The static constructor initialises the base class, resolves
 * an int handle for each conversion method by name and parameter types, and builds the
 * special-value strings. c_gcvt chains c_cvt_nan, c_cvt_float_decimal, c_cvt_round and
 * c_cvt_remove_zeros over one 11-byte digit buffer and a stack int holding the decimal exponent.
 */
using System;
using IKVM.Runtime;

internal class c2jconv : c2jtime
{
private static string class_name;
internal static java.lang.Class[] pcatof;
public static int awm;
internal static java.lang.Class[] pc_atofl;
public static int awn;
internal static java.lang.Class[] pcatoi;
public static int awo;
internal static java.lang.Class[] pcatol;
public static int awp;
internal static java.lang.Class[] pc_atoll;
public static int awq;
internal static java.lang.Class[] pc_cvt_float_decimal;
public static int awr;
internal static java.lang.Class[] pc_cvt_round;
public static int aws;
internal static java.lang.Class[] pc_cvt_remove_zeros;
public static int awu;
internal static java.lang.Class[] pc_cvt_nan;
public static int awv;
/// <summary>
/// Emulated-memory addresses of the special-value strings created in the static constructor;
/// c_cvt_nan returns them and c_gcvt copies them into its output.
/// </summary>
internal static int strcvt2;
internal static int strcvt3;
internal static int strcvt4;
internal static int strcvt5;
internal static int strcvt6;
internal static java.lang.Class[] pc_gcvt;
public static int aww;
internal static java.lang.Class[] pc_lltoa;
public static int awx;
internal static java.lang.Class[] pc_ltoa;
public static int awy;
internal static java.lang.Class[] pcstrtod;
public static int awz;
internal static java.lang.Class[] pc_strtold;
public static int axa;
internal static java.lang.Class[] pcstrtoul;
public static int axb;
internal static java.lang.Class[] pc_ulltoa;
public static int axc;
internal static java.lang.Class[] pc_ultoa;
public static int axd;
/// <summary>
/// Created on first use by getCallerId and then reused for every Class.forName lookup.
/// </summary>
private static ikvm.@internal.CallerID callerId;

public static void axf()
{
}

internal c2jconv()
{
}

static c2jconv()
{
	// The base class is initialised first, before any lookup in this class runs.
	c2jtime.awf();
	class_name = "c2jconv";
	pcatof = new java.lang.Class[] { java.lang.Integer.TYPE };
	try
	{
		awm = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "catof", pcatof);
	}
	catch (System.Exception exception)
	{
		// A failure that maps to a java.lang.Exception is printed, the handle keeps its default 0,
		// and initialisation goes on; any other failure is rethrown and aborts the static
		// constructor.
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_atofl = new java.lang.Class[] { java.lang.Integer.TYPE };
	try
	{
		awn = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_atofl", pc_atofl);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pcatoi = new java.lang.Class[] { java.lang.Integer.TYPE };
	try
	{
		awo = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "catoi", pcatoi);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pcatol = new java.lang.Class[] { java.lang.Integer.TYPE };
	try
	{
		awp = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "catol", pcatol);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_atoll = new java.lang.Class[] { java.lang.Integer.TYPE };
	try
	{
		awq = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_atoll", pc_atoll);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_cvt_float_decimal = new java.lang.Class[] { java.lang.Double.TYPE, java.lang.Integer.TYPE };
	pc_cvt_round = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	pc_cvt_remove_zeros = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	pc_cvt_nan = new java.lang.Class[] { java.lang.Integer.TYPE };
	// The four c_cvt_* lookups share one try block, so a failure on one leaves the handles after
	// it in this group at 0.
	try
	{
		awr = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_cvt_float_decimal", pc_cvt_float_decimal);
		aws = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_cvt_round", pc_cvt_round);
		awu = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_cvt_remove_zeros", pc_cvt_remove_zeros);
		awv = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_cvt_nan", pc_cvt_nan);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	// Each text is converted once into a C string in emulated memory; the addresses are kept for
	// the life of the program.
	strcvt2 = C2JRTBase.jtocstr("#NAN");
	strcvt3 = C2JRTBase.jtocstr("#INF");
	strcvt4 = C2JRTBase.jtocstr("-#INF");
	strcvt5 = C2JRTBase.jtocstr("#EMP");
	strcvt6 = C2JRTBase.jtocstr("-#EMP");
	pc_gcvt = new java.lang.Class[] { java.lang.Double.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		aww = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_gcvt", pc_gcvt);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_lltoa = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		awx = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_lltoa", pc_lltoa);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_ltoa = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		awy = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_ltoa", pc_ltoa);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pcstrtod = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		awz = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "cstrtod", pcstrtod);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_strtold = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		axa = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_strtold", pc_strtold);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pcstrtoul = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		axb = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "cstrtoul", pcstrtoul);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_ulltoa = new java.lang.Class[] { java.lang.Long.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		axc = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_ulltoa", pc_ulltoa);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
	pc_ultoa = new java.lang.Class[] { java.lang.Long.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
	try
	{
		axd = C2JRTBase.getMethod(java.lang.Class.forName(class_name, getCallerId()), "c_ultoa", pc_ultoa);
	}
	catch (System.Exception exception)
	{
		if (!reportLookupFailure(exception))
			throw;
	}
}

private static bool reportLookupFailure(System.Exception exception)
{
	// Returns true only when the exception maps to a java.lang.Exception, after printing its stack
	// trace; false tells the caller to rethrow.
	java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
	if (mapped == null)
		return false;
	java.lang.Throwable.instancehelper_printStackTrace(mapped);
	return true;
}

private static ikvm.@internal.CallerID getCallerId()
{
	if (callerId == null)
		callerId = new CallerIdImpl();
	return callerId;
}

private sealed class CallerIdImpl : ikvm.@internal.CallerID
{
	internal CallerIdImpl()
	{
	}
}

/// <summary>
/// Same as cstrtod with a 0 end pointer, so where parsing stopped is not reported.
/// </summary>
public static double catof(int str)
{
	C2JRTBase.nextlevel();
	double result = cstrtod(str, 0);
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Same as c_strtold with a 0 end pointer.
/// </summary>
public static double c_atofl(int str)
{
	C2JRTBase.nextlevel();
	double result = c_strtold(str, 0);
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Skips only spaces and tabs (ASCII 32 and 9), then takes one optional sign and decimal digits up
/// to the first non-digit. Example: "  -42x" builds 4, then 42, and returns -42. Input with no
/// digits returns 0. catol and c_atoll below use the same steps.
/// </summary>
public static int catoi(int str)
{
	C2JRTBase.nextlevel();
	int value = 0;
	int negative = 0;
	while ((sbyte)C2JRTBase.getMEMBYTE(str) == 32 || (sbyte)C2JRTBase.getMEMBYTE(str) == 9)
		str = str + 1;
	if ((sbyte)C2JRTBase.getMEMBYTE(str) == 43)
	{
		str = str + 1;
	}
	else if ((sbyte)C2JRTBase.getMEMBYTE(str) == 45)
	{
		str = str + 1;
		negative = 1;
	}
	while ((sbyte)C2JRTBase.getMEMBYTE(str) >= 48 && (sbyte)C2JRTBase.getMEMBYTE(str) <= 57)
	{
		value = value * 10 + ((sbyte)C2JRTBase.getMEMBYTE(str) - 48);
		str = str + 1;
	}
	int result = negative == 0 ? value : -value;
	C2JRTBase.prevlevel();
	return result;
}

public static int catol(int str)
{
	C2JRTBase.nextlevel();
	int value = 0;
	int negative = 0;
	while ((sbyte)C2JRTBase.getMEMBYTE(str) == 32 || (sbyte)C2JRTBase.getMEMBYTE(str) == 9)
		str = str + 1;
	if ((sbyte)C2JRTBase.getMEMBYTE(str) == 43)
	{
		str = str + 1;
	}
	else if ((sbyte)C2JRTBase.getMEMBYTE(str) == 45)
	{
		str = str + 1;
		negative = 1;
	}
	while ((sbyte)C2JRTBase.getMEMBYTE(str) >= 48 && (sbyte)C2JRTBase.getMEMBYTE(str) <= 57)
	{
		value = value * 10 + ((sbyte)C2JRTBase.getMEMBYTE(str) - 48);
		str = str + 1;
	}
	int result = negative == 0 ? value : -value;
	C2JRTBase.prevlevel();
	return result;
}

public static int c_atoll(int str)
{
	C2JRTBase.nextlevel();
	int value = 0;
	int negative = 0;
	while ((sbyte)C2JRTBase.getMEMBYTE(str) == 32 || (sbyte)C2JRTBase.getMEMBYTE(str) == 9)
		str = str + 1;
	if ((sbyte)C2JRTBase.getMEMBYTE(str) == 43)
	{
		str = str + 1;
	}
	else if ((sbyte)C2JRTBase.getMEMBYTE(str) == 45)
	{
		str = str + 1;
		negative = 1;
	}
	while ((sbyte)C2JRTBase.getMEMBYTE(str) >= 48 && (sbyte)C2JRTBase.getMEMBYTE(str) <= 57)
	{
		value = value * 10 + ((sbyte)C2JRTBase.getMEMBYTE(str) - 48);
		str = str + 1;
	}
	int result = negative == 0 ? value : -value;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Parses a double. The mantissa collects digits and the locale decimal point, then an optional
/// exponent is read with cstrtol. Example: "-3.25e2" gives value 325 and exponent -2 from the
/// fraction; the exponent part adds 2, giving 325 × 10^0, then the sign gives -325. The address
/// after the last consumed character goes to endPtr when endPtr is non-zero.
/// </summary>
public static double cstrtod(int str, int endPtr)
{
	C2JRTBase.nextlevel();
	// An int slot on the emulated stack that serves as cstrtol's end-pointer out-parameter.
	int exponentEnd = C2JRTBase.alloconstack(0);
	int end = str;
	int p = end;
	int sawPoint = 0;
	int sawDigit = sawPoint;
	int negative = sawDigit;
	double value = 0;
	int exponent = 0;
	// Once value passes DBL_MAX/10, one more multiply by 10 could overflow, so later digits are
	// dropped and only raise the decimal exponent.
	double limit = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.cDBL_MAX)) / 10;
	double result;
	// Skips leading bytes whose c_ctype entry has bit 32 set; the table is indexed at an offset of
	// 4 bytes plus 4 bytes per unsigned character value.
	while ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 32) != 0)
		p = p + 1;
	if (C2JRTBase.getMEMUBYTE(p) == '+')
	{
		p = p + 1;
	}
	else
	{
		if (C2JRTBase.getMEMUBYTE(p) == '-')
		{
			negative = 1;
			p = p + 1;
		}
	}
	while (true)
	{
		// Matches the first byte of the locale's decimal-point string, taken through the first
		// field of c_cur_lconv, only while no point has been seen; a second point ends the number.
		if ((C2JRTBase.getMEMUBYTE(p) == (ushort)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c2jlocale.c_cur_lconv + 0) + 0) ? sawPoint == 0 ? 1 : 0 : 0) != 0)
		{
			sawPoint = 1;
			p = p + 1;
		}
		else
		{
			if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 4) == 0)
				break;
			sawDigit = 1;
			if (value > limit)
				exponent = exponent + 1;
			else
				value = value * 10 + ((C2JRTBase.getMEMUBYTE(p) & 255) - 48);
			p = p + 1;
			if (sawPoint != 0)
				exponent = exponent + -1;
		}
	}
	// With no digits at all, nothing is consumed: endPtr gets the original str and the result is
	// 0.
	if (sawDigit == 0)
	{
		if (endPtr != 0)
			C2JRTBase.setMEMINT(endPtr, str);
		result = 0;
		C2JRTBase.prevlevel();
		return result;
	}
	// The end position is fixed here, so an 'e' with no digits after it (as in "5e+") is left
	// unconsumed.
	end = p;
	if (C2JRTBase.getMEMUBYTE(p) == 'e' || C2JRTBase.getMEMUBYTE(p) == 'E')
	{
		p = p + 1;
		int exponentNegative = 0;
		if (C2JRTBase.getMEMUBYTE(p) == '+')
		{
			p = p + 1;
		}
		else
		{
			if (C2JRTBase.getMEMUBYTE(p) == '-')
			{
				exponentNegative = 1;
				p = p + 1;
			}
		}
		if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 4) != 0)
		{
			C2JRTBase.setMEMINT(exponentEnd, 0);
			// errno is saved and cleared so that a range error seen after cstrtol can only come
			// from the exponent text; the saved value is put back unless that range error occurs.
			int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
			int exponentValue = c2jtime.cstrtol(p, exponentEnd, 10);
			// An exponent outside cstrtol's range gives 0 for a negative exponent, otherwise
			// HUGE_VAL with the number's sign, and errno keeps the value cstrtol set.
			if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 34)
			{
				if (endPtr != 0)
					C2JRTBase.setMEMINT(endPtr, C2JRTBase.getMEMINT(exponentEnd));
				if (exponentNegative != 0)
				{
					result = 0;
					C2JRTBase.prevlevel();
					return result;
				}
				if (negative != 0)
				{
					result = -C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_HUGE_VAL));
					C2JRTBase.prevlevel();
					return result;
				}
				result = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_HUGE_VAL));
				C2JRTBase.prevlevel();
				return result;
			}
			else
			{
				// The exponent is applied only if cstrtol succeeded and consumed at least one
				// character.
				if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 0 && C2JRTBase.getMEMINT(exponentEnd) != p)
				{
					end = C2JRTBase.getMEMINT(exponentEnd);
					if (exponentNegative != 0)
						exponent = exponent - exponentValue;
					else
						exponent = exponent + exponentValue;
				}
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
			}
		}
	}
	// A zero mantissa skips scaling, so "0e999" returns 0 without touching errno.
	if (value != 0)
	{
		if (exponent != 0)
			value = value * C2JRTBase.cpow(10, exponent);
		// Class 5 is the one that c_cvt_nan renders as "#INF"; such a result is replaced by
		// HUGE_VAL. A non-zero mantissa that scales to exactly 0 also sets errno to 34.
		if (C2JRTBase.c_fxam(value) == 5)
		{
			value = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_HUGE_VAL));
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
		}
		else
		{
			if (value == 0)
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
		}
	}
	if (endPtr != 0)
		C2JRTBase.setMEMINT(endPtr, end);
	// The sign is applied last, so overflow gives -HUGE_VAL for negative input.
	result = negative == 0 ? value : -value;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Same steps as cstrtod; only the overflow value differs, using c_LHUGE_VAL in place of
/// c_HUGE_VAL.
/// </summary>
public static double c_strtold(int str, int endPtr)
{
	C2JRTBase.nextlevel();
	int exponentEnd = C2JRTBase.alloconstack(0);
	int end = str;
	int p = end;
	int sawPoint = 0;
	int sawDigit = sawPoint;
	int negative = sawDigit;
	double value = 0;
	int exponent = 0;
	double limit = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.cDBL_MAX)) / 10;
	double result;
	while ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 32) != 0)
		p = p + 1;
	if (C2JRTBase.getMEMUBYTE(p) == '+')
	{
		p = p + 1;
	}
	else
	{
		if (C2JRTBase.getMEMUBYTE(p) == '-')
		{
			negative = 1;
			p = p + 1;
		}
	}
	while (true)
	{
		if ((C2JRTBase.getMEMUBYTE(p) == (ushort)(sbyte)C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c2jlocale.c_cur_lconv + 0) + 0) ? sawPoint == 0 ? 1 : 0 : 0) != 0)
		{
			sawPoint = 1;
			p = p + 1;
		}
		else
		{
			if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 4) == 0)
				break;
			sawDigit = 1;
			if (value > limit)
				exponent = exponent + 1;
			else
				value = value * 10 + ((C2JRTBase.getMEMUBYTE(p) & 255) - 48);
			p = p + 1;
			if (sawPoint != 0)
				exponent = exponent + -1;
		}
	}
	if (sawDigit == 0)
	{
		if (endPtr != 0)
			C2JRTBase.setMEMINT(endPtr, str);
		result = 0;
		C2JRTBase.prevlevel();
		return result;
	}
	end = p;
	if (C2JRTBase.getMEMUBYTE(p) == 'e' || C2JRTBase.getMEMUBYTE(p) == 'E')
	{
		p = p + 1;
		int exponentNegative = 0;
		if (C2JRTBase.getMEMUBYTE(p) == '+')
		{
			p = p + 1;
		}
		else
		{
			if (C2JRTBase.getMEMUBYTE(p) == '-')
			{
				exponentNegative = 1;
				p = p + 1;
			}
		}
		if ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 4) != 0)
		{
			C2JRTBase.setMEMINT(exponentEnd, 0);
			int savedErrno = C2JRTBase.getMEMINT(C2JRTBase.cerrno);
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 0);
			int exponentValue = c2jtime.cstrtol(p, exponentEnd, 10);
			if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 34)
			{
				if (endPtr != 0)
					C2JRTBase.setMEMINT(endPtr, C2JRTBase.getMEMINT(exponentEnd));
				if (exponentNegative != 0)
				{
					result = 0;
					C2JRTBase.prevlevel();
					return result;
				}
				if (negative != 0)
				{
					result = -C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_LHUGE_VAL));
					C2JRTBase.prevlevel();
					return result;
				}
				result = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_LHUGE_VAL));
				C2JRTBase.prevlevel();
				return result;
			}
			else
			{
				if (C2JRTBase.getMEMINT(C2JRTBase.cerrno) == 0 && C2JRTBase.getMEMINT(exponentEnd) != p)
				{
					end = C2JRTBase.getMEMINT(exponentEnd);
					if (exponentNegative != 0)
						exponent = exponent - exponentValue;
					else
						exponent = exponent + exponentValue;
				}
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, savedErrno);
			}
		}
	}
	if (value != 0)
	{
		if (exponent != 0)
			value = value * C2JRTBase.cpow(10, exponent);
		if (C2JRTBase.c_fxam(value) == 5)
		{
			value = C2JRTBase.getMEMDOUBLE(ByteCodeHelper.d2i(C2JRTBase.c_LHUGE_VAL));
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
		}
		else
		{
			if (value == 0)
				C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
		}
	}
	if (endPtr != 0)
		C2JRTBase.setMEMINT(endPtr, end);
	result = negative == 0 ? value : -value;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Writes value in the given radix as a NUL-terminated string at buf and returns buf. A radix
/// outside 2..36 writes an empty string. Digits over 9 use lowercase letters. Example: 255 in radix
/// 16 gives "ff".
/// </summary>
public static int c_ulltoa(long value, int buf, int radix)
{
	C2JRTBase.nextlevel();
	int digits = C2JRTBase.calloca(64);
	int dst = buf;
	int result;
	if (radix < 2 || radix > 36)
	{
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	int count = 0;
	// The do-while writes at least one digit, so 0 becomes "0". Digits come out least significant
	// first into the 64-byte scratch area, and the loop below copies them to buf in reverse.
	do
	{
		int digit = (int)(value % radix);
		C2JRTBase.setMEMBYTE(digits + count++, (byte)(digit >= 10 ? digit - 10 + 97 : digit + 48));
		value = value / radix;
	} while (value != 0);
	while (count > 0)
	{
		count = count - 1;
		C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + count));
	}
	C2JRTBase.setMEMBYTE(dst, 0);
	result = buf;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Maps a c_fxam class code to a special-value string: 1 and 3 to "#NAN", 5 to "#INF", 7 to
/// "-#INF", 9 to "#EMP", 11 to "-#EMP". Any other code returns 0, which c_gcvt takes to mean an
/// ordinary number.
/// </summary>
public static int c_cvt_nan(int fpClass)
{
	C2JRTBase.nextlevel();
	int result;
	switch (fpClass)
	{
	case 1:
	case 3:
		result = strcvt2;
		C2JRTBase.prevlevel();
		return result;
	case 5:
		result = strcvt3;
		C2JRTBase.prevlevel();
		return result;
	case 7:
		result = strcvt4;
		C2JRTBase.prevlevel();
		return result;
	case 9:
		result = strcvt5;
		C2JRTBase.prevlevel();
		return result;
	case 11:
		result = strcvt6;
		C2JRTBase.prevlevel();
		return result;
	default:
		result = 0;
		C2JRTBase.prevlevel();
		return result;
	}
}

/// <summary>
/// For positive value, writes nine decimal digits d0…d8 to buf, meaning d0.d1…d8 × 10^exponent, and
/// returns that exponent. Example: 1234.5 gives exponent 3; 1234.5 × 10^5 = 123450000, so buf holds
/// "123450000" and 3 is returned. buf must hold at least 11 bytes, as a 10-digit mantissa is
/// written before being cut.
/// </summary>
public static int c_cvt_float_decimal(double value, int buf)
{
	C2JRTBase.nextlevel();
	int exponent = ByteCodeHelper.d2i(C2JRTBase.cfloor(C2JRTBase.clog10(value)));
	double scaled;
	// When 8 - exponent is 308 or more, the scale is split into 10^307 and the remainder so that
	// no single power reaches 10^308. Example: exponent -320 scales by 10^21 and 10^307.
	if (8 - exponent < 308)
		scaled = value * C2JRTBase.cpow(10, 8 - exponent);
	else
		scaled = C2JRTBase.cpow(10, 8 - exponent - 307) * (value * C2JRTBase.cpow(10, 307));
	long mantissa = ByteCodeHelper.d2l(scaled);
	c_ulltoa(mantissa, buf, 10);
	int length = c2jstring.cstrlen(buf);
	if (length > 10)
	{
		C2JRTBase.cabort();
	}
	else
	{
		// Ten digits mean floor(log10) came out one too low; the last digit is dropped and the
		// exponent raised. Fewer than nine digits are padded with '0' and the exponent lowered by
		// the pad count.
		if (length == 10)
		{
			exponent = exponent + 1;
			C2JRTBase.setMEMBYTE(buf + 9, 0);
		}
		else
		{
			if (length < 9)
			{
				exponent = exponent - (9 - length);
				c2jstring.cmemset(buf + length * 1, 48, 9 - length);
				C2JRTBase.setMEMBYTE(buf + 9, 0);
			}
		}
	}
	int result = exponent;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Rounds the nine-digit buffer to ndigit significant digits, clamped to 1..maxDigits, rounding
/// half up on the digit at index ndigit. Example: "123450000" with ndigit 4 sees '5' at index 4 and
/// bumps '4' to '5', giving "123500000". With ndigit 9 the byte read is the terminating NUL, so
/// nothing rounds.
/// </summary>
public static void c_cvt_round(int digits, int exponentPtr, int ndigit, int maxDigits)
{
	C2JRTBase.nextlevel();
	if (ndigit > maxDigits)
		ndigit = maxDigits;
	if (ndigit < 1)
		ndigit = 1;
	if ((sbyte)C2JRTBase.getMEMBYTE(digits + ndigit * 1) >= 53)
	{
		int pos = ndigit;
		// The carry turns trailing '9's into '0' and moves left. Example: "999960000" with ndigit
		// 4 clears indices 3 to 0 and reaches pos 0.
		while (pos != 0 && (sbyte)C2JRTBase.getMEMBYTE(digits + (pos - 1) * 1) == '9')
		{
			C2JRTBase.setMEMBYTE(digits + (pos - 1) * 1, (byte)'0');
			pos = pos + -1;
		}
		if (pos != 0)
		{
			C2JRTBase.pincMEMBYTE(digits + (pos - 1) * 1, 1);
		}
		else
		{
			// A carry past the first digit shifts eight digits right one place, writes a leading
			// '1' and raises the exponent through exponentPtr, so 9999.6 rounded to 4 digits
			// becomes 1000 × 10^1.
			c2jstring.cmemmove(digits + 1, digits, 8);
			C2JRTBase.setMEMBYTE(digits + 0, (byte)'1');
			C2JRTBase.pincMEMINT(exponentPtr, 1);
		}
	}
	c2jstring.cmemset(digits + ndigit * 1, 48, 9 - ndigit);
	C2JRTBase.prevlevel();
}

/// <summary>
/// Cuts trailing '0' characters but always keeps the first minLength characters. Example:
/// "123500000" with minLength 1 becomes "1235", and "100000000" becomes "1".
/// </summary>
public static void c_cvt_remove_zeros(int digits, int minLength)
{
	C2JRTBase.nextlevel();
	int last = c2jstring.cstrlen(digits) - 1;
	while (last >= minLength && (sbyte)C2JRTBase.getMEMBYTE(digits + last * 1) == '0')
	{
		last = last - 1;
	}
	C2JRTBase.setMEMBYTE(digits + (last + 1) * 1, 0);
	C2JRTBase.prevlevel();
}

/// <summary>
/// Formats value with at most ndigit significant digits into buf and returns buf. ndigit below 1
/// gives an empty string; special classes copy their c_cvt_nan text; zero gives "0"; negative
/// values get a leading '-' and are made positive before the digits are built.
/// </summary>
public static int c_gcvt(double value, int ndigit, int buf)
{
	C2JRTBase.nextlevel();
	// The exponent lives in an emulated stack int because c_cvt_round raises it through its
	// address on a carry.
	int exponent = C2JRTBase.alloconstack(0);
	int digits = C2JRTBase.calloca(11);
	C2JRTBase.setMEMINT(exponent, 0);
	int dst = buf;
	int result;
	if (ndigit < 1)
	{
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	int special = c_cvt_nan(C2JRTBase.c_fxam(value));
	if (special != 0)
	{
		c2jstring.cstrcpy(dst, special);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	if (value == 0)
	{
		C2JRTBase.setMEMBYTE(dst++, (byte)'0');
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	if (value < 0)
	{
		value = -value;
		C2JRTBase.setMEMBYTE(dst++, 45);
	}
	C2JRTBase.setMEMINT(exponent, c_cvt_float_decimal(value, digits));
	c_cvt_round(digits, exponent, ndigit, 9);
	c_cvt_remove_zeros(digits, 1);
	// Exponent notation is used when the exponent is negative or at least ndigit. Example: 1234.5
	// with ndigit 2 rounds to digits "12" and exponent 3, which is ≥ 2, so the output is
	// "1.2e+03". Any value below 1, such as 0.5, takes this branch and gives "5e-01".
	if (C2JRTBase.getMEMINT(exponent) < 0 || C2JRTBase.getMEMINT(exponent) >= ndigit)
	{
		C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + 0));
		if ((sbyte)C2JRTBase.getMEMBYTE(digits + 1) != 0)
		{
			C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c2jlocale.c_cur_lconv + 0) + 0));
			int src = digits + 1;
			while ((sbyte)C2JRTBase.getMEMBYTE(src) != 0)
			{
				C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(src));
				src = src + 1;
			}
		}
		C2JRTBase.setMEMBYTE(dst++, (byte)'e');
		if (C2JRTBase.getMEMINT(exponent) < 0)
		{
			C2JRTBase.setMEMBYTE(dst++, 45);
			C2JRTBase.setMEMINT(exponent, -C2JRTBase.getMEMINT(exponent));
		}
		else
			C2JRTBase.setMEMBYTE(dst++, 43);
		// Exponents under 10 get a leading '0', so the exponent always shows at least two digits.
		if (C2JRTBase.getMEMINT(exponent) < 10)
			C2JRTBase.setMEMBYTE(dst++, 48);
		c2jtime.c_itoa(C2JRTBase.getMEMINT(exponent), dst, 10);
	}
	else
	{
		// Fixed notation puts the locale decimal point before the digit at index exponent+1.
		// Example: 12.5 with ndigit 4 gives digits "125" and exponent 1, printed as "12.5".
		int i;
		for (i = 0; (sbyte)C2JRTBase.getMEMBYTE(digits + i * 1) != 0; i++)
		{
			if (i == C2JRTBase.getMEMINT(exponent) + 1)
			{
				C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(c2jlocale.c_cur_lconv + 0) + 0));
			}
			C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + i * 1));
		}
		// Pads whole-number positions the stripped digits no longer cover. Example: 1200 with
		// ndigit 6 gives digits "12" and exponent 3, so two '0's make "1200".
		while (i <= C2JRTBase.getMEMINT(exponent))
		{
			C2JRTBase.setMEMBYTE(dst++, 48);
			i = i + 1;
		}
		C2JRTBase.setMEMBYTE(dst, 0);
	}
	result = buf;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Same digit loop as c_ulltoa, using a 64-byte scratch area. For radix 10, a negative int is
/// negated as a long, so int.MinValue keeps its magnitude 2147483648. In other radixes -1 in radix
/// 16 gives "ffffffff".
/// </summary>
public static int c_lltoa(int value, int buf, int radix)
{
	C2JRTBase.nextlevel();
	int digits = C2JRTBase.calloca(64);
	int dst = buf;
	int result;
	if (radix < 2 || radix > 36)
	{
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	long magnitude;
	// The '-' sign appears only for radix 10; other radixes print the value's 32 bits unsigned.
	if (radix == 10 && value < 0)
	{
		C2JRTBase.setMEMBYTE(dst++, 45);
		magnitude = -(long)value;
	}
	else
		magnitude = value & 0xFFFFFFFFL;
	int count = 0;
	do
	{
		int digit = (int)(magnitude % radix);
		C2JRTBase.setMEMBYTE(digits + count++, (byte)(digit >= 10 ? digit - 10 + 97 : digit + 48));
		magnitude = magnitude / radix;
	} while (magnitude != 0);
	while (count > 0)
	{
		count = count - 1;
		C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + count));
	}
	C2JRTBase.setMEMBYTE(dst, 0);
	result = buf;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Same as c_lltoa except for a 32-byte scratch area, which is enough because at most 32 digits are
/// written (for 0xFFFFFFFF in radix 2).
/// </summary>
public static int c_ltoa(int value, int buf, int radix)
{
	C2JRTBase.nextlevel();
	int digits = C2JRTBase.calloca(32);
	int dst = buf;
	int result;
	if (radix < 2 || radix > 36)
	{
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	long magnitude;
	if (radix == 10 && value < 0)
	{
		C2JRTBase.setMEMBYTE(dst++, 45);
		magnitude = -(long)value;
	}
	else
		magnitude = value & 0xFFFFFFFFL;
	int count = 0;
	do
	{
		int digit = (int)(magnitude % radix);
		C2JRTBase.setMEMBYTE(digits + count++, (byte)(digit >= 10 ? digit - 10 + 97 : digit + 48));
		magnitude = magnitude / radix;
	} while (magnitude != 0);
	while (count > 0)
	{
		count = count - 1;
		C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + count));
	}
	C2JRTBase.setMEMBYTE(dst, 0);
	result = buf;
	C2JRTBase.prevlevel();
	return result;
}

/// <summary>
/// Parses an unsigned value of at most 32 bits with C base rules. Radix 0 or 16 accepts a "0x"/"0X"
/// prefix; radix 0 otherwise picks 8 for a leading '0' and 10 for anything else. A '-' sign negates
/// the parsed value.
/// </summary>
public static long cstrtoul(int str, int endPtr, int radix)
{
	C2JRTBase.nextlevel();
	int p = str;
	while ((C2JRTBase.getMEMINT(c2jctype.c_ctype + 4 + C2JRTBase.getMEMUBYTE(p) * 4) & 32) != 0)
		p = p + 1;
	int negative = 0;
	if (C2JRTBase.getMEMUBYTE(p) == '-')
	{
		negative = 1;
		p = p + 1;
	}
	else
	{
		if (C2JRTBase.getMEMUBYTE(p) == '+')
			p = p + 1;
	}
	if ((radix == 0 || radix == 16) && C2JRTBase.getMEMUBYTE(p + 0) == '0' && (C2JRTBase.getMEMUBYTE(p + 1) == 'x' || C2JRTBase.getMEMUBYTE(p + 1) == 'X'))
	{
		radix = 16;
		p = p + 2;
	}
	if (radix == 0)
		radix = C2JRTBase.getMEMUBYTE(p + 0) == '0' ? 8 : 10;
	long result = 0;
	if (radix >= 2 && radix <= 36)
	{
		// cutoff and cutlim test for overflow past 0xFFFFFFFF before multiplying. In radix 10 they
		// are 429496729 and 5, so "4294967296" overflows on its last digit because 6 > 5.
		long cutoff = 0xFFFFFFFFL / radix;
		long cutlim = 0xFFFFFFFFL - cutoff * radix;
		long value = 0;
		int state = 0;
		int digit;
		while (true)
		{
			digit = C2JRTBase.getMEMUBYTE(p);
			// Letters of either case are worth 10 and up, and any character whose value is not
			// below radix ends the number.
			if (digit >= 48 && digit <= 57)
				digit = (digit & 255) - 48;
			else if (digit >= 65 && digit <= 90)
				digit = (digit & 255) - 65 + 10;
			else if (digit >= 97 && digit <= 122)
				digit = (digit & 255) - 97 + 10;
			else
				break;
			if (!(digit < radix))
				break;
			// State 2 never goes back once set, so the rest of the digits are still consumed but
			// no longer added, leaving endPtr past the whole number.
			if (value >= cutoff && (value > cutoff || (digit & 255) > cutlim))
				state = 2;
			if (state != 2)
			{
				value = value * radix + (digit & 255);
				state = 1;
			}
			p = p + 1;
		}
		switch (state)
		{
		// With no digits at all, endPtr is rolled back to str, so a lone "0x" or "-" counts as
		// consuming nothing.
		case 0:
			result = 0;
			p = str;
			break;
		case 1:
			result = negative == 0 ? value : -value;
			break;
		case 2:
			// Overflow returns -1 with errno 34, whatever the sign.
			result = -1;
			C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
			break;
		}
	}
	else
	{
		// An invalid radix returns 0 with errno 33; endPtr still gets the position after the
		// whitespace and sign.
		result = 0;
		C2JRTBase.setMEMINT(C2JRTBase.cerrno, 33);
	}
	if (endPtr != 0)
		C2JRTBase.setMEMINT(endPtr, p);
	long returned = result;
	C2JRTBase.prevlevel();
	return returned;
}

/// <summary>
/// Same as c_ulltoa except for a 32-byte scratch area.
/// </summary>
public static int c_ultoa(long value, int buf, int radix)
{
	C2JRTBase.nextlevel();
	int digits = C2JRTBase.calloca(32);
	int dst = buf;
	int result;
	if (radix < 2 || radix > 36)
	{
		C2JRTBase.setMEMBYTE(dst, 0);
		result = buf;
		C2JRTBase.prevlevel();
		return result;
	}
	int count = 0;
	do
	{
		int digit = (int)(value % radix);
		C2JRTBase.setMEMBYTE(digits + count++, (byte)(digit >= 10 ? digit - 10 + 97 : digit + 48));
		value = value / radix;
	} while (value != 0);
	while (count > 0)
	{
		count = count - 1;
		C2JRTBase.setMEMBYTE(dst++, C2JRTBase.getMEMBYTE(digits + count));
	}
	C2JRTBase.setMEMBYTE(dst, 0);
	result = buf;
	C2JRTBase.prevlevel();
	return result;
}

}
