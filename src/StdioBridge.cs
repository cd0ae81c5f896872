/*
 * Looks up, once for the whole process, a long list of routines by name and parameter types and
 * keeps each result in a static fn field. The routines are named after C standard I/O, file,
 * formatting, scanning, startup and exit calls. The same pass stores the string constants, buffers
 * and bit flags those routines share. All the work is done by the static constructor in a fixed
 * order: c2jconv.axf first, then class_name, then for each routine a parameter-type array followed
 * by a getMethod lookup under class_name. Each lookup sits in a try whose catch hands the
 * exception to ReportLookupFailure, which prints and absorbs Java exceptions and lets anything
 * else escape.
 */
using IKVM.Runtime;
using System;

internal partial class c2jio : c2jconv
{
	/// <summary>
	/// Has no body of its own. Because c2jio has an explicit static constructor, a first call to
	/// this method runs that constructor, as any first access to a static member of the class
	/// would. Calling it early therefore fixes when all the lookups below take place.
	/// </summary>
	public static void bdr() { }

	/// <summary>
	/// Runs once, before the first use of c2jio, and assigns fields strictly top to bottom. If an
	/// exception escapes, because ReportLookupFailure returned false and the catch rethrew, the
	/// statements after that point never run. The runtime then reports a
	/// TypeInitializationException for that use and for every later use of the class. A new lookup
	/// needs the same try/catch shape so that a missing routine does not take the whole class down.
	/// </summary>
	static c2jio()
	{
		// Runs before anything else here, so whatever it sets up is in place before the first
		// field of this class is assigned. Moving it lower would let lookups run ahead of it.
		c2jconv.axf();
		// Every Class.forName call below resolves this string. It matches the name of the
		// StdioBridge class declared after this one, which derives from c2jio, so the literal and
		// that class name have to change together.
		class_name = "StdioBridge";
		// The six values are single bits, 1<<16 through 1<<21 (65536 = 0x10000 up to 2097152 =
		// 0x200000), so they can be OR-ed together and tested apart. For example, _SO_CREAT |
		// _SO_EXCL is 196608, and masking that with _SO_TRUNC gives 0.
		_SO_CREAT = 65536;
		_SO_EXCL = 131072;
		_SO_TRUNC = 262144;
		_SO_NOINHERIT = 524288;
		_SO_SYNC = 1048576;
		_SO_SIZE = 2097152;
		// java.lang.Integer.TYPE is the Java class object for the primitive int, not for the boxed
		// Integer, so this array describes three int parameters. Each array is kept in its own pc
		// field and passed to getMethod with the routine's name.
		pc_crlf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		// A lookup with its own try fails on its own. A caught Java exception leaves only this fn
		// field as it was, and the constructor carries on with the next routine.
		try
		{
			// Class.forName is called afresh for every lookup rather than once. A
			// ClassNotFoundException from it is a Java exception, so it reaches the catch like a
			// failed method lookup and is printed rather than thrown.
			fn_crlf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_crlf", pc_crlf);
		}
		catch (System.Exception ex)
		{
			// The bare throw rethrows the original exception with its stack intact when
			// ReportLookupFailure reports that it is not a Java exception. When the exception was
			// printed, the method returns true and execution falls through to the next field. The
			// same catch body closes every try in this constructor.
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fbuf = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fbuf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fbuf", pc_fbuf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fill = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fill = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fill", pc_fill);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_flush and c_flushstream are described by the same two-int shape, yet each has its own
		// array object, so editing pc_flush leaves pc_flushstream unchanged.
		pc_flush = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_flush = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_flush", pc_flush);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_flushstream = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_flushstream = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_flushstream", pc_flushstream);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_fopen is described by four ints, one more than c_fsopen below and the same count as
		// c_vsopen and c_sopen later on.
		pc_fopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_fopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fopen", pc_fopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fseek_hdr = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fseek_hdr = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fseek_hdr", pc_fseek_hdr);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// jtocstr converts these two texts once, right after the c_fseek_hdr lookup. The same
		// texts are converted again into str_seekhdr2 and str_seekhdr3 further down, so the two
		// pairs are distinct fields and changing one pair does not touch the other.
		str_fseekhd2 = C2JRTBase.jtocstr("MZ");
		str_fseekhd3 = C2JRTBase.jtocstr("emx");
		pc_fsetmode = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_fsetmode = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fsetmode", pc_fsetmode);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fsopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_fsopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fsopen", pc_fsopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Thirteen parameter arrays are built first, and the thirteen matching lookups share one
		// try below. Every array is assigned even if a lookup later fails, since all of them are
		// created before that try starts.
		pcget0 = new java.lang.Class[] { java.lang.Integer.TYPE };
		pcget = new java.lang.Class[] { java.lang.Integer.TYPE };
		pcpush_back = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		// java.lang.Character.TYPE is the class of the primitive 16-bit Java char, so ccollect is
		// described as three ints followed by a char.
		pccollect = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Character.TYPE };
		pcskip = new java.lang.Class[] { java.lang.Integer.TYPE };
		pcinp_char = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcinp_str = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcinp_set = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcinp_int_base = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		// cinp_int puts its char in the middle, as (int, char, int), whereas ccollect puts it
		// last. The position of each entry is part of what is passed to getMethod.
		pcinp_int = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Character.TYPE, java.lang.Integer.TYPE };
		pcinp_float = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcinp_main = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pc_input = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			// These thirteen lookups share one try, so a Java exception at any of them skips every
			// assignment after it in this block. If cpush_back failed, fncollect through fn_input
			// would keep their earlier values even if their routines exist, while fnget0 and fnget
			// would stay set.
			fnget0 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cget0", pcget0);
			fnget = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cget", pcget);
			fnpush_back = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cpush_back", pcpush_back);
			fncollect = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccollect", pccollect);
			fnskip = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cskip", pcskip);
			fninp_char = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_char", pcinp_char);
			fninp_str = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_str", pcinp_str);
			fninp_set = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_set", pcinp_set);
			fninp_int_base = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_int_base", pcinp_int_base);
			fninp_int = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_int", pcinp_int);
			fninp_float = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_float", pcinp_float);
			fninp_main = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinp_main", pcinp_main);
			fn_input = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_input", pc_input);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_isterm = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_isterm = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_isterm", pc_isterm);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// An empty Class array is the Java reflection form for a routine with no parameters.
		// c_rmtmp, c_fcloseall, c_fgetchar, ctmpfile, c_flushall and the five startup and exit
		// routines near the end are described the same way.
		pc_newstream = new java.lang.Class[0];
		try
		{
			fn_newstream = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_newstream", pc_newstream);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Twenty parameter arrays for the output and conversion routines, paired one to one with
		// the twenty lookups in the next try. As with the input group, one failed lookup there
		// leaves every later fn field in the group unassigned.
		pcout_str = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		// java.lang.Byte.TYPE is the primitive signed 8-bit byte, so cout_pad is described as
		// (int, byte, int). The same byte type appears in the hex, exponent, auto and float
		// conversions below.
		pcout_pad = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Byte.TYPE, java.lang.Integer.TYPE };
		pccvt_str = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		// ccvt_number has the longest list in this constructor, eight ints; ccvt_integer on the
		// next line has six.
		pccvt_number = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_integer = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_hex = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Byte.TYPE, java.lang.Integer.TYPE };
		// The _32 and _64 hex variants use identical arrays of (int, long, byte), and
		// java.lang.Long.TYPE is the primitive 64-bit long. Both therefore take a 64-bit value,
		// and only the name passed to getMethod separates them. The oct and dec pairs below follow
		// the same pattern.
		pccvt_hex_32 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE, java.lang.Byte.TYPE };
		pccvt_hex_64 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE, java.lang.Byte.TYPE };
		pccvt_oct = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_oct_32 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE };
		pccvt_oct_64 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE };
		pccvt_dec_32 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_dec_64 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Long.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_fixed_digits = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pccvt_exp_digits = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Byte.TYPE, java.lang.Integer.TYPE };
		// java.lang.Double.TYPE is the primitive 64-bit double. ccvt_fixed takes (int, double,
		// int), while ccvt_exp, ccvt_auto and ccvt_float add a trailing byte.
		pccvt_fixed = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Double.TYPE, java.lang.Integer.TYPE };
		pccvt_exp = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Double.TYPE, java.lang.Integer.TYPE, java.lang.Byte.TYPE };
		pccvt_auto = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Double.TYPE, java.lang.Integer.TYPE, java.lang.Byte.TYPE };
		pccvt_float = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Double.TYPE, java.lang.Integer.TYPE, java.lang.Byte.TYPE };
		pc_output = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnout_str = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cout_str", pcout_str);
			fnout_pad = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cout_pad", pcout_pad);
			fncvt_str = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_str", pccvt_str);
			fncvt_number = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_number", pccvt_number);
			fncvt_integer = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_integer", pccvt_integer);
			fncvt_hex = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_hex", pccvt_hex);
			fncvt_hex_32 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_hex_32", pccvt_hex_32);
			fncvt_hex_64 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_hex_64", pccvt_hex_64);
			fncvt_oct = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_oct", pccvt_oct);
			fncvt_oct_32 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_oct_32", pccvt_oct_32);
			fncvt_oct_64 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_oct_64", pccvt_oct_64);
			fncvt_dec_32 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_dec_32", pccvt_dec_32);
			fncvt_dec_64 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_dec_64", pccvt_dec_64);
			fncvt_fixed_digits = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_fixed_digits", pccvt_fixed_digits);
			fncvt_exp_digits = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_exp_digits", pccvt_exp_digits);
			fncvt_fixed = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_fixed", pccvt_fixed);
			fncvt_exp = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_exp", pccvt_exp);
			fncvt_auto = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_auto", pccvt_auto);
			fncvt_float = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ccvt_float", pccvt_float);
			fn_output = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_output", pc_output);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// These two texts are the only ones given an explicit second argument, and in both it is
		// one more than the character count. "0." has 2 characters and gets 3; "e+00" has 4 and
		// gets 5. The other constants use the one-argument form.
		czdot_1 = C2JRTBase.jtocstr("0.", 3);
		// Text constants used with the output routines are converted once here, during type
		// initialization, and each is kept in its own field.
		str_output2 = C2JRTBase.jtocstr("(null)");
		str_output3 = C2JRTBase.jtocstr("");
		str_output4 = C2JRTBase.jtocstr("0x");
		str_output5 = C2JRTBase.jtocstr("0");
		cxps_buf_2 = C2JRTBase.jtocstr("e+00", 5);
		pc_rmtmp = new java.lang.Class[0];
		try
		{
			fn_rmtmp = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_rmtmp", pc_rmtmp);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_seek_hdr = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_seek_hdr = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_seek_hdr", pc_seek_hdr);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Second copies of the two texts converted after the c_fseek_hdr lookup, held in fields of
		// their own for the c_seek_hdr side.
		str_seekhdr2 = C2JRTBase.jtocstr("MZ");
		str_seekhdr3 = C2JRTBase.jtocstr("emx");
		// c_isdir and c_tempnam share one try below, so a failure looking up c_isdir also leaves
		// fn_tempnam unassigned.
		pc_isdir = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pc_tempnam = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_isdir = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_isdir", pc_isdir);
			fn_tempnam = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_tempnam", pc_tempnam);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Three text constants for the temp-name code. "." and ".tmp" are converted again as
		// str_tmpidxn2 and str_tmpidxn3, and ".tmp" a third time as strfclose2, each into a
		// separate field.
		str_tempnam2 = C2JRTBase.jtocstr("TMP");
		str_tempnam3 = C2JRTBase.jtocstr(".");
		str_tempnam4 = C2JRTBase.jtocstr(".tmp");
		// alloconstack is called with 10000000 and its result is kept in c_tmpidx. The only other
		// alloconstack call is the one for c_fmode_bin, which passes 0.
		c_tmpidx = C2JRTBase.alloconstack(10000000);
		pc_tmpbuf1 = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pc_endbuf1 = new java.lang.Class[] { java.lang.Integer.TYPE };
		// c_tmpbuf1 and c_endbuf1 are found in one try, so fn_endbuf1 is assigned only if the
		// c_tmpbuf1 lookup succeeds first.
		try
		{
			fn_tmpbuf1 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_tmpbuf1", pc_tmpbuf1);
			fn_endbuf1 = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_endbuf1", pc_endbuf1);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_tmpidxnam = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_tmpidxnam = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_tmpidxnam", pc_tmpidxnam);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		str_tmpidxn2 = C2JRTBase.jtocstr(".");
		str_tmpidxn3 = C2JRTBase.jtocstr(".tmp");
		pc_vsopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_vsopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_vsopen", pc_vsopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		c_fmode_bin = C2JRTBase.alloconstack(0);
		pc__chsize = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn__chsize = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c__chsize", pc__chsize);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// The calloca result is assigned to cbuf_1 here, once during type initialization, and not
		// per call of any routine.
		cbuf_1 = C2JRTBase.calloca(1024);
		pcaccess = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnaccess = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "caccess", pcaccess);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcchmod = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnchmod = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cchmod", pcchmod);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_chsize and c__chsize, which has two underscores and is looked up above, are separate
		// routines with separate fields. Both are described by two ints.
		pc_chsize = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_chsize = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_chsize", pc_chsize);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcclose = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnclose = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cclose", pcclose);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_creat = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_creat = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_creat", pc_creat);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcclearerr = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnclearerr = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cclearerr", pcclearerr);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_eof = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_eof = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_eof", pc_eof);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfclose = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnfclose = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfclose", pcfclose);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Converted right after the cfclose lookup and kept apart from the tempnam copies of the
		// same text.
		strfclose2 = C2JRTBase.jtocstr(".tmp");
		pc_fcloseall = new java.lang.Class[0];
		try
		{
			fn_fcloseall = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fcloseall", pc_fcloseall);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fdopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_fdopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fdopen", pc_fdopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfgetc = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnfgetc = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfgetc", pcfgetc);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fgetchar = new java.lang.Class[0];
		try
		{
			fn_fgetchar = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fgetchar", pc_fgetchar);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfgetpos = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfgetpos = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfgetpos", pcfgetpos);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfgets = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfgets = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfgets", pcfgets);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_filelength = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_filelength = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_filelength", pc_filelength);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcflock = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnflock = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cflock", pcflock);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// cfopen takes two ints, half of c_fopen's four. The names differ only by an underscore,
		// so each lookup has to use its exact string.
		pcfopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfopen", pcfopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfprintf", pcfprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfputc = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfputc = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfputc", pcfputc);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fputchar = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fputchar = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fputchar", pc_fputchar);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfputs = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfputs = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfputs", pcfputs);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// cfread and cfwrite are both four-int routines, but their arrays are built separately.
		pcfread = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfread = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfread", pcfread);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfreopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfreopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfreopen", pcfreopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfscanf", pcfscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfseek = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfseek = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfseek", pcfseek);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfsetpos = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfsetpos = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfsetpos", pcfsetpos);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfstat = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfstat = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfstat", pcfstat);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fsync = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fsync = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fsync", pc_fsync);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcftell = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnftell = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cftell", pcftell);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_ftruncate = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_ftruncate = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_ftruncate", pc_ftruncate);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfwrite = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnfwrite = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfwrite", pcfwrite);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcgets = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fngets = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cgets", pcgets);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_getw = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_getw = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_getw", pc_getw);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_ioctl = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_ioctl = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_ioctl", pc_ioctl);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcisatty = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnisatty = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cisatty", pcisatty);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pclseek = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnlseek = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "clseek", pclseek);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_mkstemp and cmktemp each take one int and sit in separate trys, so either one can fail
		// without affecting the other.
		pc_mkstemp = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_mkstemp = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_mkstemp", pc_mkstemp);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcmktemp = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnmktemp = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cmktemp", pcmktemp);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "copen", pcopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cprintf", pcprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcputs = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnputs = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cputs", pcputs);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_putw = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_putw = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_putw", pc_putw);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// cread_lookahead and cread are found together in one try. If the first lookup fails,
		// fnread is not assigned, because the second lookup is never attempted.
		pcread_lookahead = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcread = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnread_lookahead = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cread_lookahead", pcread_lookahead);
			fnread = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cread", pcread);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_readv = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_readv = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_readv", pc_readv);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcremove = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnremove = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cremove", pcremove);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcrename = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnrename = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "crename", pcrename);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcrewind = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnrewind = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "crewind", pcrewind);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cscanf", pcscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcsetbuf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnsetbuf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "csetbuf", pcsetbuf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_setbuffer = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_setbuffer = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_setbuffer", pc_setbuffer);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_setmode = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_setmode = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_setmode", pc_setmode);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcsetvbuf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnsetvbuf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "csetvbuf", pcsetvbuf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_snprintf and c_sopen, like c_vsnprintf and c_vsopen further down, are described by
		// four ints.
		pc_snprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_snprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_snprintf", pc_snprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_sopen = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_sopen = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_sopen", pc_sopen);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcsprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnsprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "csprintf", pcsprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcsscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnsscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "csscanf", pcsscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcstat = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnstat = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cstat", pcstat);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Four extension strings converted once near the cstat lookup, each into its own field.
		strstat2 = C2JRTBase.jtocstr(".bat");
		strstat3 = C2JRTBase.jtocstr(".cmd");
		strstat4 = C2JRTBase.jtocstr(".com");
		strstat5 = C2JRTBase.jtocstr(".exe");
		pc_tell = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_tell = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_tell", pc_tell);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pctmpfile = new java.lang.Class[0];
		try
		{
			fntmpfile = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ctmpfile", pctmpfile);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		strtmpfile2 = C2JRTBase.jtocstr("w+b");
		pctmpnam = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fntmpnam = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "ctmpnam", pctmpnam);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// calloca(15) gives the block held in ctnbuf_1, far smaller than cbuf_1's 1024 and
		// cibuf_3's 5120.
		ctnbuf_1 = C2JRTBase.calloca(15);
		pc_truncate = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_truncate = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_truncate", pc_truncate);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_umask = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_umask = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_umask", pc_umask);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcungetc = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnungetc = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cungetc", pcungetc);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcunlink = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnunlink = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cunlink", pcunlink);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcutime = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnutime = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cutime", pcutime);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_utimes = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_utimes = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_utimes", pc_utimes);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// cvfprintf, cvfscanf, cvsprintf and cvsscanf use three ints, while cvprintf and cvscanf
		// use two. This matches cfprintf, cfscanf, csprintf and csscanf at three and cprintf and
		// cscanf at two above.
		pcvfprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvfprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvfprintf", pcvfprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcvfscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvfscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvfscanf", pcvfscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcvprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvprintf", pcvprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcvscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvscanf", pcvscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_vsnprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_vsnprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_vsnprintf", pc_vsnprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcvsprintf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvsprintf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvsprintf", pcvsprintf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcvsscanf = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnvsscanf = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cvsscanf", pcvsscanf);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Three lookups share one try, so a failure at cwrite_text_blocking leaves
		// fnwrite_text_nonblocking and fnwrite unassigned.
		pcwrite_text_blocking = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcwrite_text_nonblocking = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		pcwrite = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnwrite_text_blocking = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cwrite_text_blocking", pcwrite_text_blocking);
			fnwrite_text_nonblocking = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cwrite_text_nonblocking", pcwrite_text_nonblocking);
			fnwrite = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cwrite", pcwrite);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_writev = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_writev = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_writev", pc_writev);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_flushall = new java.lang.Class[0];
		try
		{
			fn_flushall = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_flushall", pc_flushall);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcfflush = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fnfflush = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cfflush", pcfflush);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// Five zero-parameter routines are looked up together. Because they share a try, a failure
		// at c_c2jexit also leaves fn_c2jstartup, fninit_files, fninit_streams and fn_exit_streams
		// unassigned.
		pc_c2jexit = new java.lang.Class[0];
		pc_c2jstartup = new java.lang.Class[0];
		pcinit_files = new java.lang.Class[0];
		pcinit_streams = new java.lang.Class[0];
		pc_exit_streams = new java.lang.Class[0];
		try
		{
			fn_c2jexit = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_c2jexit", pc_c2jexit);
			fn_c2jstartup = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_c2jstartup", pc_c2jstartup);
			fninit_files = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinit_files", pcinit_files);
			fninit_streams = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cinit_streams", pcinit_streams);
			fn_exit_streams = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_exit_streams", pc_exit_streams);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// stdioinit1 is called with 1920 only after every lookup above has run or been reported,
		// and its result becomes c_streamv. The drive, extension, path, socket, dup and select
		// lookups that follow have not yet run when it is called.
		c_streamv = stdioinit1(1920);
		// cibuf_3 receives its block after c_streamv is set; calloca is called here with 5120.
		cibuf_3 = C2JRTBase.calloca(5120);
		// Set to 0 as part of type initialization, so it holds 0 before any other code in the
		// class runs.
		cstartup_flag_4 = 0;
		pc_fngetdrive = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_fngetdrive = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fngetdrive", pc_fngetdrive);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_getext = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fn_getext = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_getext", pc_getext);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pc_fullpath = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_fullpath = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_fullpath", pc_fullpath);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcsocket = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fnsocket = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "csocket", pcsocket);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		pcdup = new java.lang.Class[] { java.lang.Integer.TYPE };
		try
		{
			fndup = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "cdup", pcdup);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
		// c_select is the only lookup after stdioinit1 with five parameters, all ints.
		pc_select = new java.lang.Class[] { java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE };
		try
		{
			fn_select = C2JRTBase.getMethod(java.lang.Class.forName(class_name), "c_select", pc_select);
		}
		catch (System.Exception ex)
		{
			if (!ReportLookupFailure(ex)) throw;
		}
	}

	// Prints the stack trace of a failed lookup; returns false when the error is not a Java exception.
	private static bool ReportLookupFailure(System.Exception ex)
	{
		// MapException asks IKVM for the java.lang.Exception form of the caught exception. A null
		// result is what makes the caller rethrow the original.
		java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
		// Casting to object makes this a plain reference test, so no == operator defined on the
		// Java exception type takes part.
		if ((object)mapped == null)
		{
			return false;
		}
		// Throwable.printStackTrace is reached through the static instancehelper form IKVM exposes
		// for Java instance methods. It writes the trace to the Java error stream without
		// throwing, so the caller can carry on.
		java.lang.Throwable.instancehelper_printStackTrace(mapped);
		// True tells the catch in the static constructor to skip the rethrow. The failed field is
		// left as it was, and initialization continues with the next statement.
		return true;
	}
}

// CRuntime reaches c2jio through this name.
internal class StdioBridge : c2jio { }
