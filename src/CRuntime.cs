/*
 * Implements C library routines for translated code on top of a simulated memory: integer absolute
 * value, assert, strerror and perror over a built-in message table, path splitting, qsort,
 * current-directory lookup, getopt, and opendir/readdir/seekdir/telldir/rewinddir/closedir. Most
 * int arguments are addresses in that memory, with 0 acting as null, and values are read and
 * written through C2JRTBase accessors. The static constructor copies all message strings into
 * memory, builds the error table that cstrerror and cperror index, creates the getopt state cells,
 * and looks up a handle for each public routine by name and parameter types. Directory reading
 * works in two phases: copendir reads the whole listing into a linked list of nodes attached to a
 * handle, then creaddir, SeekDir, ctelldir and crewinddir move a cursor along that list and
 * cclosedir frees it. cgetopt keeps its progress in static fields across calls, so callers restart
 * it by storing 0 into the optind cell.
 */
using System;
using ikvm.@internal;

/// <summary>
/// Every routine brackets its body with C2JRTBase.nextlevel and prevlevel, and each early return
/// calls prevlevel first so the two stay paired; any new return path must do the same.
/// </summary>
internal class CRuntime : StdioBridge
{
    /// <summary>
    /// Name passed to Class.forName when the static constructor looks up this class's own methods;
    /// if it does not match the class, every lookup fails and only a stack trace is printed.
    /// </summary>
    private static String class_name;
    /// <summary>
    /// Each Class[] field lists the parameter types used to find one routine by reflection, and the
    /// int field that follows it holds what getMethod returned for that routine; both are filled
    /// only in the static constructor.
    /// </summary>
    internal static java.lang.Class[] pcabs;
    public static int AbsMethod;
    internal static java.lang.Class[] pc_assert;
    public static int AssertMethod;
    /// <summary>
    /// Address of the assertion format string; c_assert passes it to cfprintf with expression, file
    /// and line.
    /// </summary>
    internal static int strassert2;
    internal static java.lang.Class[] pcstrerror;
    public static int StrerrorMethod;
    /// <summary>
    /// Address of the 14-character "Unknown error " prefix that cstrerror copies for numbers
    /// outside the table.
    /// </summary>
    public static int UnknownErrorPrefix;
    /// <summary>
    /// Buffer shared by every out-of-range cstrerror call, so each such call overwrites the text
    /// returned by the previous one.
    /// </summary>
    public static int StrerrorBuffer;
    /// <summary>
    /// strsyserr2 through strsyserr68 hold 67 message addresses; the message for error number n is
    /// in strsyserr(n + 2), so strsyserr2 is number 0 and strsyserr24 is number 22.
    /// </summary>
    internal static int strsyserr2;
    internal static int strsyserr3;
    internal static int strsyserr4;
    internal static int strsyserr5;
    internal static int strsyserr6;
    internal static int strsyserr7;
    internal static int strsyserr8;
    internal static int strsyserr9;
    internal static int strsyserr10;
    internal static int strsyserr11;
    internal static int strsyserr12;
    internal static int strsyserr13;
    internal static int strsyserr14;
    internal static int strsyserr15;
    internal static int strsyserr16;
    internal static int strsyserr17;
    internal static int strsyserr18;
    internal static int strsyserr19;
    internal static int strsyserr20;
    internal static int strsyserr21;
    internal static int strsyserr22;
    internal static int strsyserr23;
    internal static int strsyserr24;
    internal static int strsyserr25;
    internal static int strsyserr26;
    internal static int strsyserr27;
    internal static int strsyserr28;
    internal static int strsyserr29;
    internal static int strsyserr30;
    internal static int strsyserr31;
    internal static int strsyserr32;
    internal static int strsyserr33;
    internal static int strsyserr34;
    internal static int strsyserr35;
    internal static int strsyserr36;
    internal static int strsyserr37;
    internal static int strsyserr38;
    internal static int strsyserr39;
    internal static int strsyserr40;
    internal static int strsyserr41;
    internal static int strsyserr42;
    internal static int strsyserr43;
    internal static int strsyserr44;
    internal static int strsyserr45;
    internal static int strsyserr46;
    internal static int strsyserr47;
    internal static int strsyserr48;
    internal static int strsyserr49;
    internal static int strsyserr50;
    internal static int strsyserr51;
    internal static int strsyserr52;
    internal static int strsyserr53;
    internal static int strsyserr54;
    internal static int strsyserr55;
    internal static int strsyserr56;
    internal static int strsyserr57;
    internal static int strsyserr58;
    internal static int strsyserr59;
    internal static int strsyserr60;
    internal static int strsyserr61;
    internal static int strsyserr62;
    internal static int strsyserr63;
    internal static int strsyserr64;
    internal static int strsyserr65;
    internal static int strsyserr66;
    internal static int strsyserr67;
    internal static int strsyserr68;
    /// <summary>
    /// Address of the table of 67 message pointers, 4 bytes each, indexed by error number.
    /// </summary>
    public static int c_sys_errlist;
    /// <summary>
    /// Address of a cell holding 67, the entry count; cstrerror and cperror treat numbers from 0 up
    /// to this value minus one as known.
    /// </summary>
    public static int c_sys_nerr;
    internal static java.lang.Class[] pc_splitpath;
    public static int SplitPathMethod;
    internal static java.lang.Class[] pcperror;
    public static int PerrorMethod;
    internal static int strperror2;
    internal static int strperror3;
    internal static java.lang.Class[] QsortParamTypes;
    public static int QsortMethod;
    internal static java.lang.Class[] Qsort1ParamTypes;
    public static int Qsort1Method;
    internal static java.lang.Class[] GetcwdParamTypes;
    public static int GetcwdMethod;
    internal static java.lang.Class[] GetdcwdParamTypes;
    public static int GetdcwdMethod;
    internal static java.lang.Class[] pcgetopt;
    public static int GetoptMethod;
    /// <summary>
    /// coptarg, coptind, copterr, coptswchar, c_optmode and coptopt are addresses of cells in
    /// simulated memory, not the values themselves, so they are read and written through getMEMINT
    /// and setMEMINT; coptind and copterr start at 1.
    /// </summary>
    public static int coptarg;
    public static int coptind;
    public static int copterr;
    internal static int strgetopt2;
    /// <summary>
    /// Cell holding the address of the string of characters that may start an option, initially
    /// "-"; cgetopt checks an argument's first byte against it with cstrchr.
    /// </summary>
    public static int coptswchar;
    /// <summary>
    /// When this cell holds 0, cgetopt collects options and their arguments and rewrites argv so
    /// they come first; any other value leaves argv untouched.
    /// </summary>
    public static int c_optmode;
    public static int coptopt;
    /// <summary>
    /// Pointer into the argument being scanned, at the next option letter; when the byte it points
    /// at is 0, the next call must start on a new argument.
    /// </summary>
    public static int cnext_opt_7;
    /// <summary>
    /// Set once the scan has ended; while it stays set, cgetopt returns -1 at once until coptind is
    /// stored as 0.
    /// </summary>
    public static byte OptDone;
    /// <summary>
    /// Switch character that began the current argument, echoed in error messages before the option
    /// letter.
    /// </summary>
    public static byte csw_char_9;
    /// <summary>
    /// 0 until the first call, which makes cgetopt initialise its state and buffers.
    /// </summary>
    public static byte OptInitialized;
    /// <summary>
    /// Arrays of argc argument addresses, allocated in the first call in mode 0: options and their
    /// arguments go in OptionsBuffer, non-options in cnon_options_12, with the counts in the next
    /// two fields.
    /// </summary>
    public static int OptionsBuffer;
    public static int cnon_options_12;
    public static int coptions_count_13;
    public static int cnon_options_count_14;
    /// <summary>
    /// Address of an empty string; cnext_opt_7 is pointed here to mark that no option letters
    /// remain in the current argument.
    /// </summary>
    internal static int strgetopt3;
    internal static int strgetopt4;
    internal static int strgetopt5;
    internal static int strgetopt6;
    internal static int strgetopt7;
    internal static java.lang.Class[] pcclosedir;
    public static int CloseDirMethod;
    internal static java.lang.Class[] pcreaddir;
    public static int ReadDirMethod;
    internal static java.lang.Class[] SeekDirParamTypes;
    public static int SeekDirMethod;
    internal static java.lang.Class[] pcrewinddir;
    public static int RewindDirMethod;
    internal static java.lang.Class[] pctelldir;
    public static int TellDirMethod;
    internal static java.lang.Class[] pcopendir;
    public static int OpenDirMethod;
    internal static java.lang.Class[] pcfree_dircontents;
    public static int FreeDirContentsMethod;
    internal static java.lang.Class[] pcgetdirent;
    public static int GetDirEntMethod;
    /// <summary>
    /// Counter copied into the first field of each record creaddir returns; it is shared by all
    /// open directories and skips 0 when it wraps.
    /// </summary>
    public static int c_readdir_ino_1;
    /// <summary>
    /// Created by GetCallerId on first use and then reused for every Class.forName call.
    /// </summary>
    private static CallerID callerId;

    public static void Noop()
    {
    }

    /// <summary>
    /// Sorts the elements from address first to address last inclusive, each size bytes, by calling
    /// compare through C2JRTBase.funcall with two element addresses and reading the sign of the int
    /// result. It picks the middle element as pivot and partitions in place, then recurses only
    /// into the smaller side and handles the larger one by changing first or last and running the
    /// outer loop again, which keeps the recursion depth near the logarithm of the element count.
    /// </summary>
    public static void QuickSortPartition(int first, int last, int size, int compare)
    {
        C2JRTBase.nextlevel();
        // 0 means first pass and 1 means another pass on the larger part now held in first or
        // last; each pass sets -1 at its top, so the loop ends unless a part has been queued.
        int state = 0;
        do
        {
            int current = state;
            if (state == 0)
            {
            }
            else if (current == 1)
            {
            }
            else
                continue;
            state = -1;
            int left = first;
            int right = last;
            int start = first;
            int step = size;
            // Byte distance between first and last; dividing by size gives the index of last
            // relative to first, and with size -1 the negated span is used instead of dividing.
            int span = (last - first) / 1;
            int divisor = size;
            int count;
            if (size == -1)
                count = -span;
            else
                count = span / divisor;
            // Example: first 100, last 140, size 8 gives span 40, count 5 and pivot 100 + 8 * 2 =
            // 116, the third of the six elements.
            int pivot = start + step * (count >> 1) * 1;
            while (true)
            {
                while (true)
                {
                    object[] args;
                    int less;
                    // The element at the pivot address is never compared with itself; the scan
                    // counts it as not less, so left stops there at the latest.
                    if (!(left == pivot))
                    {
                        args = new object[]{new java.lang.Integer(left), new java.lang.Integer(pivot)};
                        less = (int) C2JRTBase.funcall(compare, args) < 0 ? 1 : 0;
                    }
                    else
                        less = 0;
                    if (less == 0)
                        break;
                    left += size;
                }
                while (true)
                {
                    int greater;
                    // Likewise right stops at the pivot at the latest, which keeps both scans
                    // inside first..last.
                    if (!(right == pivot))
                    {
                        object[] args = new object[]{new java.lang.Integer(right), new java.lang.Integer(pivot)};
                        greater = (int) C2JRTBase.funcall(compare, args) > 0 ? 1 : 0;
                    }
                    else
                        greater = 0;
                    if (greater == 0)
                        break;
                    right -= size;
                }
                if (left < right)
                {
                    // Elements are swapped by value, so the pivot address must follow the pivot
                    // element: if it was at one end of the swap it now lives at the other.
                    c2jstring.c_memswap(left, right, size);
                    if (pivot == left)
                        pivot = right;
                    else if (pivot == right)
                        pivot = left;
                }
                // After a swap, or when both scans stopped on the same element, both cursors step
                // past it; right is not moved below first, so it never points before the array.
                if (!(left > right))
                {
                    left += size;
                    if (right > first)
                        right -= size;
                }
                // Once the cursors cross, first..right holds elements not greater than the pivot
                // and left..last elements not less than it.
                if (left > right)
                    break;
            }
            // The smaller part is sorted by recursion and the larger by another pass of the outer
            // loop; a part of one element or none is skipped by the first < right and left < last
            // tests.
            if ((right - first) / 1 < (last - left) / 1)
            {
                if (first < right)
                    QuickSortPartition(first, right, size, compare);
                if (left < last)
                {
                    first = left;
                    state = 1;
                }
            }
            else
            {
                if (left < last)
                    QuickSortPartition(left, last, size, compare);
                if (first < right)
                {
                    last = right;
                    state = 1;
                }
            }
        }
        while (state != -1);
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Frees a list built by copendir: for each node it frees the name at offset 0 if non-zero,
    /// then the node itself; the next pointer at offset 14 is read before the node is freed. A list
    /// head of 0 does nothing.
    /// </summary>
    public static void cfree_dircontents(int entry)
    {
        C2JRTBase.nextlevel();
        while (((entry == 0) ? 0 : 1) != 0)
        {
            if (((C2JRTBase.getMEMINT(entry + 0) == 0) ? 0 : 1) != 0)
            {
                c2jmalloc.cfree((int) C2JRTBase.getMEMINT(entry + 0));
            }
            int current = entry;
            entry = (int) C2JRTBase.getMEMINT(entry + 14);
            c2jmalloc.cfree(current);
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Moves the cursor of a directory handle to the entry at position, counted from 0 along the
    /// list whose head is at offset 8; it stores the reached index at offset 4 and the entry at
    /// offset 12, which creaddir returns next.
    /// </summary>
    public static void SeekDir(int dir, int position)
    {
        C2JRTBase.nextlevel();
        if (!(position < 0))
        {
            int index = 0;
            int entry = (int) C2JRTBase.getMEMINT(dir + 8);
            // The walk stops early at the end of the list, so seeking past it leaves the index at
            // the list length and the entry 0; position 5 on three entries stores 3 and makes
            // creaddir return 0.
            for (; (index < position && ((entry == 0) ? 0 : 1) != 0); entry = (int) C2JRTBase.getMEMINT(entry + 14))
            {
                index++;
            }
            C2JRTBase.setMEMINT(dir + 4, index);
            C2JRTBase.setMEMINT(dir + 12, entry);
        }
        else
        {
            // A negative position leaves the cursor as it is and stores error 22, which the table
            // here names "Invalid argument".
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Fetches one directory entry into findData: a non-zero pattern starts a new search with
    /// c__findfirst, while 0 continues the current one with c__findnext. A result of 0 counts as
    /// success and yields the address 16 bytes into findData, which copendir uses as the entry
    /// name; any other result yields 0.
    /// </summary>
    public static int cgetdirent(int pattern, int findData)
    {
        C2JRTBase.nextlevel();
        int result;
        if (((pattern == 0) ? 0 : 1) != 0)
        {
            result = (int) C2JRTBase.c__findfirst(pattern, 22, findData);
        }
        else
        {
            result = (int) C2JRTBase.c__findnext(findData);
        }
        int _ret;
        if (((result != 0) ? 0 : 1) != 0)
        {
            _ret = findData + 16;
            C2JRTBase.prevlevel();
            return _ret;
        }
        else
        {
            _ret = 0;
            C2JRTBase.prevlevel();
            return _ret;
        }
    }

    /// <summary>
    /// Allocates size bytes and fills them with the message addresses in error-number order.
    /// Offsets grow by 8 per call while readers index in steps of 4, so each two-value setMEMINT
    /// fills two adjacent slots and the last call fills slot 66 at offset 264; the constructor
    /// passes 268, exactly 67 slots of 4 bytes.
    /// </summary>
    internal static int syserrinit1(int size)
    {
        int table = C2JRTBase.calloca(size);
        C2JRTBase.setMEMINT(table + 0, strsyserr2, strsyserr3);
        C2JRTBase.setMEMINT(table + 8, strsyserr4, strsyserr5);
        C2JRTBase.setMEMINT(table + 16, strsyserr6, strsyserr7);
        C2JRTBase.setMEMINT(table + 24, strsyserr8, strsyserr9);
        C2JRTBase.setMEMINT(table + 32, strsyserr10, strsyserr11);
        C2JRTBase.setMEMINT(table + 40, strsyserr12, strsyserr13);
        C2JRTBase.setMEMINT(table + 48, strsyserr14, strsyserr15);
        C2JRTBase.setMEMINT(table + 56, strsyserr16, strsyserr17);
        C2JRTBase.setMEMINT(table + 64, strsyserr18, strsyserr19);
        C2JRTBase.setMEMINT(table + 72, strsyserr20, strsyserr21);
        C2JRTBase.setMEMINT(table + 80, strsyserr22, strsyserr23);
        C2JRTBase.setMEMINT(table + 88, strsyserr24, strsyserr25);
        C2JRTBase.setMEMINT(table + 96, strsyserr26, strsyserr27);
        C2JRTBase.setMEMINT(table + 104, strsyserr28, strsyserr29);
        C2JRTBase.setMEMINT(table + 112, strsyserr30, strsyserr31);
        C2JRTBase.setMEMINT(table + 120, strsyserr32, strsyserr33);
        C2JRTBase.setMEMINT(table + 128, strsyserr34, strsyserr35);
        C2JRTBase.setMEMINT(table + 136, strsyserr36, strsyserr37);
        C2JRTBase.setMEMINT(table + 144, strsyserr38, strsyserr39);
        C2JRTBase.setMEMINT(table + 152, strsyserr40, strsyserr41);
        C2JRTBase.setMEMINT(table + 160, strsyserr42, strsyserr43);
        C2JRTBase.setMEMINT(table + 168, strsyserr44, strsyserr45);
        C2JRTBase.setMEMINT(table + 176, strsyserr46, strsyserr47);
        C2JRTBase.setMEMINT(table + 184, strsyserr48, strsyserr49);
        C2JRTBase.setMEMINT(table + 192, strsyserr50, strsyserr51);
        C2JRTBase.setMEMINT(table + 200, strsyserr52, strsyserr53);
        C2JRTBase.setMEMINT(table + 208, strsyserr54, strsyserr55);
        C2JRTBase.setMEMINT(table + 216, strsyserr56, strsyserr57);
        C2JRTBase.setMEMINT(table + 224, strsyserr58, strsyserr59);
        C2JRTBase.setMEMINT(table + 232, strsyserr60, strsyserr61);
        C2JRTBase.setMEMINT(table + 240, strsyserr62, strsyserr63);
        C2JRTBase.setMEMINT(table + 248, strsyserr64, strsyserr65);
        C2JRTBase.setMEMINT(table + 256, strsyserr66, strsyserr67);
        C2JRTBase.setMEMINT(table + 264, strsyserr68);
        return table;
    }

    internal CRuntime()
    {
    }

    /// <summary>
    /// Returns the magnitude of value; int.MinValue has no positive counterpart, and under C#'s
    /// default unchecked arithmetic negating it gives int.MinValue back.
    /// </summary>
    public static int AbsoluteValue(int value)
    {
        C2JRTBase.nextlevel();
        int _ret = value >= 0 ? value : -value;
        C2JRTBase.prevlevel();
        return _ret;
    }

    /// <summary>
    /// Reports a failed assertion and aborts: expression and file are addresses of C strings, line
    /// is printed with %u, and the three are packed as variable arguments with startargs, addarg
    /// and endargs before cfprintf.
    /// </summary>
    public static void c_assert(int expression, int file, long line)
    {
        C2JRTBase.nextlevel();
        C2JRTBase.startargs(expression);
        C2JRTBase.addarg(file);
        C2JRTBase.addarg(line);
        // Offset 96 from c_streamv selects the stream that all error output in this file goes to.
        StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, (int) strassert2, (int) C2JRTBase.endargs());
        // Flushing before cabort keeps the message from being left in the stream buffer when the
        // program stops.
        StdioBridge.cfflush((int) StdioBridge.c_streamv + 96);
        C2JRTBase.cabort();
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Returns the address of the message for errorNumber: a table entry when 0 &lt;= errorNumber
    /// &lt; 67, otherwise text built in StrerrorBuffer.
    /// </summary>
    public static int cstrerror(int errorNumber)
    {
        C2JRTBase.nextlevel();
        int _ret;
        if (errorNumber >= 0 && errorNumber < C2JRTBase.getMEMINT(c_sys_nerr))
        {
            _ret = (int) C2JRTBase.getMEMINT(c_sys_errlist + errorNumber * 4);
            C2JRTBase.prevlevel();
            return _ret;
        }
        else
        {
            // Copies the 14 prefix characters and then writes the decimal number from offset 14,
            // right after them, so -5 becomes "Unknown error -5".
            c2jstring.cmemcpy(StrerrorBuffer, UnknownErrorPrefix, 14);
            c2jtime.c_itoa(errorNumber, StrerrorBuffer + 15 - 1, 10);
            _ret = StrerrorBuffer;
            C2JRTBase.prevlevel();
            return _ret;
        }
    }

    /// <summary>
    /// Splits the C string at path into drive, directory, file name and extension, writing each
    /// into the buffer given unless its address is 0. Both '/' and '\' count as separators, and
    /// path is advanced past each part as it is consumed.
    /// </summary>
    public static void c_splitpath(int path, int drive, int dir, int fname, int ext)
    {
        C2JRTBase.nextlevel();
        int length = 0;
        // The length < 1 bound means only the first byte is examined, so a drive is recognised
        // only as one character followed by ':' (byte 58); "C:x" matches, "ab:" does not.
        while (length < 1 && (sbyte) C2JRTBase.getMEMBYTE(path + length * 1) != 0 && (sbyte) C2JRTBase.getMEMBYTE(path + length * 1) != 58)
        {
            length++;
        }
        if (length > 0 && (sbyte) C2JRTBase.getMEMBYTE(path + length * 1) == 58)
        {
            if (((drive == 0) ? 0 : 1) != 0)
            {
                c2jstring.c_strncpy(drive, path, length + 2);
            }
            // Skips the letter and colon so the rest is parsed as directory and name.
            path += length + 1;
        }
        else if (((drive == 0) ? 0 : 1) != 0)
        {
            // Without a drive the drive buffer still receives an empty string.
            C2JRTBase.setMEMBYTE(drive, (byte) 0);
        }
        length = 0;
        int index = 0;
        // length ends as one past the last '/' (47) or '\' (92), the size of the directory part;
        // for "\dir\f.txt" it is 5, and with no separator it stays 0.
        while ((sbyte) C2JRTBase.getMEMBYTE(path + index * 1) != 0)
        {
            if ((sbyte) C2JRTBase.getMEMBYTE(path + index * 1) == 47 || (sbyte) C2JRTBase.getMEMBYTE(path + index * 1) == 92)
            {
                length = index + 1;
            }
            index++;
        }
        if (((dir == 0) ? 0 : 1) != 0)
        {
            // The count passed is the directory size plus one, capped at 256.
            c2jstring.c_strncpy(dir, path, 256 >= length + 1 ? length + 1 : 256);
        }
        path += length;
        length = 0;
        index = 0;
        // Records the index of the last '.' (46) in the remaining name; a name with no dot, or
        // whose only dot is at index 0, keeps length 0 and is treated as having no extension.
        while ((sbyte) C2JRTBase.getMEMBYTE(path + index * 1) != 0)
        {
            if ((sbyte) C2JRTBase.getMEMBYTE(path + index * 1) == 46)
            {
                length = index;
            }
            index++;
        }
        // Examples: "f.txt" gives name length 1 and extension ".txt"; "a.tar.gz" gives "a.tar" and
        // ".gz"; ".profile" gives the whole text as the name and an empty extension.
        if (((length != 0) ? 0 : 1) != 0)
        {
            length = index;
        }
        if (((fname == 0) ? 0 : 1) != 0)
        {
            c2jstring.c_strncpy(fname, path, 256 >= length + 1 ? length + 1 : 256);
        }
        path += length;
        if (((ext == 0) ? 0 : 1) != 0)
        {
            // Everything after the name, starting with its dot, is the extension, copied with a
            // cap of 256.
            c2jstring.c_strncpy(ext, path, 256);
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Writes "message: " when message is non-zero and not empty, then the text for the current
    /// errno, then a newline, all to the error stream used by c_assert.
    /// </summary>
    public static void cperror(int message)
    {
        C2JRTBase.nextlevel();
        // errno is read before any output, so nothing the writes do to it can change what is
        // reported.
        int errorNumber = (int) C2JRTBase.getMEMINT(C2JRTBase.cerrno);
        if (((message == 0) ? 0 : 1) != 0 && (sbyte) C2JRTBase.getMEMBYTE(message + 0) != 0)
        {
            StdioBridge.cfputs(message, (int) StdioBridge.c_streamv + 96);
            StdioBridge.cfputs(strperror2, (int) StdioBridge.c_streamv + 96);
        }
        if (errorNumber >= 0 && errorNumber < C2JRTBase.getMEMINT(c_sys_nerr))
        {
            StdioBridge.cfputs((int) C2JRTBase.getMEMINT(c_sys_errlist + errorNumber * 4), (int) StdioBridge.c_streamv + 96);
        }
        else
        {
            // Numbers outside the table are formatted directly as "Unknown error %d" instead of
            // going through StrerrorBuffer.
            C2JRTBase.startargs(errorNumber);
            StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, (int) strperror3, (int) C2JRTBase.endargs());
        }
        StdioBridge.cfputc('\n', (int) StdioBridge.c_streamv + 96);
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Sorts count elements of size bytes starting at array by passing the addresses of the first
    /// and last elements to QuickSortPartition; fewer than two elements, a non-positive size or an
    /// array address of 0 leave memory untouched.
    /// </summary>
    public static void QuickSort(int array, int count, int size, int compare)
    {
        C2JRTBase.nextlevel();
        if (size > 0 && count > 1 && ((array == 0) ? 0 : 1) != 0)
        {
            // Example: ten 4-byte elements at 1000 give last = 1000 + 9 * 4 = 1036.
            QuickSortPartition(array, array + (count - 1) * size * 1, size, compare);
        }
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Returns the current directory as a string starting with '/' and using '/' separators,
    /// written into buffer or, when buffer is 0, into newly allocated memory that the caller owns;
    /// it returns 0 on failure.
    /// </summary>
    public static int GetCurrentDirectory(int buffer, int size)
    {
        C2JRTBase.nextlevel();
        // 261 bytes of scratch space on the simulated stack for the raw path from c__getcwd.
        int path = C2JRTBase.calloca(261);
        // A real buffer of size 0 is rejected with error 22 ("Invalid argument" in this table) and
        // falls through to return 0.
        if (((buffer == 0) ? 0 : 1) != 0 && ((size != 0) ? 0 : 1) != 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
        }
        else if ((int) C2JRTBase.c__getcwd(path, 0) >= 0)
        {
            int _ret;
            // The extra 2 bytes are for the leading '/' and the terminator; a raw path "a\b" needs
            // 5.
            int length = c2jstring.cstrlen(path) + 2;
            if (((buffer == 0) ? 0 : 1) != 0)
            {
                if (length > size)
                {
                    // Error 34, "Result too large" in this table, when the caller's buffer is
                    // smaller than the result.
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
                    _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
            }
            else
            {
                // When allocating, size is only a minimum: the block is made at least large enough
                // for the result.
                if (length > size)
                {
                    size = length;
                }
                buffer = c2jmalloc.cmalloc(size);
                if (((buffer != 0) ? 0 : 1) != 0)
                {
                    // Error 12 is "Not enough memory" in this table.
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                    _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
            }
            int cursor = path;
            // Backslashes (92) become '/' (47) in place before copying, so "a\b" is returned as
            // "/a/b".
            while ((sbyte) C2JRTBase.getMEMBYTE(cursor) != 0)
            {
                if ((sbyte) C2JRTBase.getMEMBYTE(cursor) == 92)
                {
                    C2JRTBase.setMEMBYTE(cursor, (byte) 47);
                }
                cursor++;
            }
            C2JRTBase.setMEMBYTE(buffer + 0, (byte) 47);
            c2jstring.cstrcpy(buffer + 1, path);
            _ret = buffer;
            C2JRTBase.prevlevel();
            return _ret;
        }
        // Reached after a rejected size or when c__getcwd returns a negative value; in the latter
        // case this method sets no errno itself.
        C2JRTBase.prevlevel();
        return 0;
    }

    /// <summary>
    /// Works like GetCurrentDirectory, with the same errors and '/' conversion, but asks c__getcwd
    /// for the directory of one drive.
    /// </summary>
    public static int GetDriveDirectory(int drive, int buffer, int size)
    {
        C2JRTBase.nextlevel();
        int path = C2JRTBase.calloca(261);
        if (((buffer == 0) ? 0 : 1) != 0 && ((size != 0) ? 0 : 1) != 0)
        {
            C2JRTBase.setMEMINT(C2JRTBase.cerrno, 22);
        }
        else if ((int) C2JRTBase.c__getcwd(path, (byte) (sbyte) (64 + drive)) >= 0)
        {
            int _ret;
            int length = c2jstring.cstrlen(path) + 2;
            if (((buffer == 0) ? 0 : 1) != 0)
            {
                if (length > size)
                {
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 34);
                    _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
            }
            else
            {
                if (length > size)
                {
                    size = length;
                }
                buffer = c2jmalloc.cmalloc(size);
                if (((buffer != 0) ? 0 : 1) != 0)
                {
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                    _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
            }
            int cursor = path;
            while ((sbyte) C2JRTBase.getMEMBYTE(cursor) != 0)
            {
                if ((sbyte) C2JRTBase.getMEMBYTE(cursor) == 92)
                {
                    C2JRTBase.setMEMBYTE(cursor, (byte) 47);
                }
                cursor++;
            }
            C2JRTBase.setMEMBYTE(buffer + 0, (byte) 47);
            c2jstring.cstrcpy(buffer + 1, path);
            _ret = buffer;
            C2JRTBase.prevlevel();
            return _ret;
        }
        C2JRTBase.prevlevel();
        return 0;
    }

    /// <summary>
    /// Returns the next option letter from argv, scanning one argument at a time and several
    /// letters per argument, and keeps its place in static fields and the coptind cell between
    /// calls. It returns -1 when options end, '?' (63) for an unknown letter and, when optstring
    /// begins with ':', ':' (58) for a missing argument; an option's argument is left in the
    /// coptarg cell.
    /// </summary>
    public static int cgetopt(int argc, int argv, int optstring)
    {
        C2JRTBase.nextlevel();
        // match becomes the address of the letter in optstring; the bytes after it say whether an
        // argument is taken.
        int match = 0;
        int state = 0;
        do
        {
            int _ret;
            if (state == 0)
            {
                match = 0;
                // State is reset on the first call and whenever the caller stores 0 into coptind,
                // which also restarts scanning at argument 1.
                if (OptInitialized == 0 || C2JRTBase.getMEMINT(coptind) == 0)
                {
                    if (C2JRTBase.getMEMINT(coptind) == 0)
                    {
                        C2JRTBase.setMEMINT(coptind, 1);
                    }
                    OptDone = 0;
                    OptInitialized = 1;
                    cnext_opt_7 = strgetopt3;
                    // Reordering buffers are needed only in mode 0; each has room for argc
                    // addresses, and failing to get them prints a message and exits with status
                    // 255.
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        OptionsBuffer = c2jmalloc.cmalloc(argc * 4);
                        cnon_options_12 = c2jmalloc.cmalloc(argc * 4);
                        if (OptionsBuffer == 0 || cnon_options_12 == 0)
                        {
                            StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, strgetopt4, 0);
                            C2JRTBase.cexit(255);
                        }
                        coptions_count_13 = 0;
                        cnon_options_count_14 = 0;
                    }
                }
                if (OptDone != 0)
                {
                    _ret = -1;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
            }
            else if (state != 1)
            {
                continue;
            }
            // coptarg is cleared on every call so a value from a previous option never carries
            // over to one that takes no argument.
            C2JRTBase.setMEMINT(coptarg, 0);
            int target;
            int index;
            if ((sbyte) C2JRTBase.getMEMBYTE(cnext_opt_7) == 0)
            {
                // All arguments used: in mode 0 argv from index 1 is rewritten as the collected
                // options followed by anything in cnon_options_12, coptind is set just past the
                // options, and both buffers are freed.
                if (C2JRTBase.getMEMINT(coptind) >= argc)
                {
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        target = 1;
                        index = 0;
                        for (; index < coptions_count_13; index++)
                        {
                            int dest = argv;
                            int slot = target;
                            target++;
                            C2JRTBase.setMEMINT(dest + slot * 4, C2JRTBase.getMEMINT(OptionsBuffer + index * 4));
                        }
                        index = 0;
                        for (; index < cnon_options_count_14; index++)
                        {
                            int dest = argv;
                            int slot = target;
                            target++;
                            C2JRTBase.setMEMINT(dest + slot * 4, C2JRTBase.getMEMINT(cnon_options_12 + index * 4));
                        }
                        C2JRTBase.setMEMINT(coptind, coptions_count_13 + 1);
                        c2jmalloc.cfree(OptionsBuffer);
                        c2jmalloc.cfree(cnon_options_12);
                    }
                    OptDone = 1;
                    _ret = -1;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
                // An argument counts as a non-option when its first byte is not among the switch
                // characters or it is a switch character alone, such as "-".
                if (c2jstring.cstrchr(C2JRTBase.getMEMINT(coptswchar), (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 0)) == 0 || (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 1) == 0)
                {
                    // In mode 1 such an argument ends the scan with -1; mode 0 collects it and scans on.
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 1)
                    {
                        OptDone = 1;
                        _ret = -1;
                        C2JRTBase.prevlevel();
                        return _ret;
                    }
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        C2JRTBase.setMEMINT(cnon_options_12 + cnon_options_count_14++ * 4, C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4));
                    }
                    // In other modes the argument is handed back through coptarg with result 0,
                    // and coptind moves past it.
                    C2JRTBase.setMEMINT(coptarg, C2JRTBase.getMEMINT(argv + C2JRTBase.sincMEMINT(coptind, 1) * 4));
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        state = 1;
                        continue;
                    }
                    _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
                // A switch character written twice and nothing else, such as "--", ends the
                // options and -1 is returned; in mode 0 argv is first rebuilt as options, the "--"
                // itself, collected non-options, then every argument after it.
                if ((sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 0) == (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 1) && (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 2) == 0)
                {
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        target = 1;
                        index = 0;
                        for (; index < coptions_count_13; index++)
                        {
                            int dest = argv;
                            int slot = target;
                            target++;
                            C2JRTBase.setMEMINT(dest + slot * 4, C2JRTBase.getMEMINT(OptionsBuffer + index * 4));
                        }
                        int argvBase = argv;
                        int dashSlot = target;
                        target++;
                        C2JRTBase.setMEMINT(argvBase + dashSlot * 4, C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4));
                        index = 0;
                        for (; index < cnon_options_count_14; index++)
                        {
                            int dest = argv;
                            int slot = target;
                            target++;
                            C2JRTBase.setMEMINT(dest + slot * 4, C2JRTBase.getMEMINT(cnon_options_12 + index * 4));
                        }
                        index = C2JRTBase.getMEMINT(coptind) + 1;
                        for (; index < argc; index++)
                        {
                            int dest = argv;
                            int slot = target;
                            target++;
                            C2JRTBase.setMEMINT(dest + slot * 4, C2JRTBase.getMEMINT(argv + index * 4));
                        }
                        C2JRTBase.setMEMINT(coptind, coptions_count_13 + 1);
                        c2jmalloc.cfree(OptionsBuffer);
                        c2jmalloc.cfree(cnon_options_12);
                    }
                    C2JRTBase.pincMEMINT(coptind, 1);
                    OptDone = 1;
                    _ret = -1;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
                if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                {
                    // In mode 0 the option argument is recorded so it keeps its place when argv is
                    // rebuilt.
                    C2JRTBase.setMEMINT(OptionsBuffer + coptions_count_13++ * 4, C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4));
                }
                csw_char_9 = (byte) (sbyte) C2JRTBase.getMEMBYTE(C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 0);
                // Scanning continues at the byte after the switch character.
                cnext_opt_7 = C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4) + 1;
            }
            // Takes the letter and steps past it; if that was the argument's last letter, coptind
            // moves to the next argument at once, so "-ab" advances coptind only after 'b'.
            int option = (sbyte) C2JRTBase.getMEMBYTE(cnext_opt_7++);
            if ((sbyte) C2JRTBase.getMEMBYTE(cnext_opt_7) == 0)
            {
                C2JRTBase.pincMEMINT(coptind, 1);
            }
            int invalid;
            // ':' marks arguments in optstring, so it is never accepted as an option letter even
            // though cstrchr would find it.
            if (!(option == 58))
            {
                match = c2jstring.cstrchr(optstring, option);
                invalid = match != 0 ? 0 : 1;
            }
            else
                invalid = 1;
            if (invalid != 0)
            {
                // Messages are printed only when the copterr cell is non-zero and optstring does
                // not start with ':'; letters outside the printable ASCII range 32..126 are shown
                // as a hex code instead of a character.
                if ((int) C2JRTBase.getMEMINT(copterr) != 0 && (sbyte) C2JRTBase.getMEMBYTE(optstring + 0) != 58)
                {
                    if (option < 32 || option >= 127)
                    {
                        C2JRTBase.startargs((int) C2JRTBase.getMEMINT(argv + 0));
                        C2JRTBase.addarg(option);
                        StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, strgetopt5, (int) C2JRTBase.endargs());
                    }
                    else
                    {
                        C2JRTBase.startargs((int) C2JRTBase.getMEMINT(argv + 0));
                        C2JRTBase.addarg((int) (sbyte) csw_char_9);
                        C2JRTBase.addarg(option);
                        StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, strgetopt6, (int) C2JRTBase.endargs());
                    }
                }
                // The rejected letter is kept in coptopt for the caller.
                C2JRTBase.setMEMINT(coptopt, option);
                _ret = 63;
                C2JRTBase.prevlevel();
                return _ret;
            }
            // One ':' after the letter means a required argument, two mean an optional one; when
            // the current argument has bytes left, as in "-ofile", they become coptarg ("file")
            // and coptind moves to the next argument.
            if ((sbyte) C2JRTBase.getMEMBYTE(match + 1) == 58)
            {
                if ((sbyte) C2JRTBase.getMEMBYTE(cnext_opt_7) != 0)
                {
                    C2JRTBase.setMEMINT(coptarg, cnext_opt_7);
                    cnext_opt_7 = strgetopt3;
                    C2JRTBase.pincMEMINT(coptind, 1);
                }
                else if ((sbyte) C2JRTBase.getMEMBYTE(match + 2) == 58)
                {
                    // With an optional argument nothing is taken from the next argument, so "-o
                    // file" leaves coptarg 0.
                    C2JRTBase.setMEMINT(coptarg, 0);
                }
                else
                {
                    // A required argument missing at the end of argv returns ':' when optstring
                    // starts with ':' and '?' otherwise, with the letter in coptopt.
                    if (C2JRTBase.getMEMINT(coptind) >= argc)
                    {
                        if ((int) C2JRTBase.getMEMINT(copterr) != 0 && (sbyte) C2JRTBase.getMEMBYTE(optstring + 0) != 58)
                        {
                            C2JRTBase.startargs((int) C2JRTBase.getMEMINT(argv + 0));
                            C2JRTBase.addarg((int) (sbyte) csw_char_9);
                            C2JRTBase.addarg(option);
                            StdioBridge.cfprintf((int) StdioBridge.c_streamv + 96, strgetopt7, (int) C2JRTBase.endargs());
                        }
                        C2JRTBase.setMEMINT(coptopt, option);
                        _ret = (int) (sbyte) C2JRTBase.getMEMBYTE(optstring + 0) != 58 ? 63 : 58;
                        C2JRTBase.prevlevel();
                        return _ret;
                    }
                    // In mode 0 the separate argument is recorded next to its option so rebuilding
                    // argv keeps them together; coptarg then takes it and coptind steps past it.
                    if ((int) C2JRTBase.getMEMINT(c_optmode) == 0)
                    {
                        C2JRTBase.setMEMINT(OptionsBuffer + coptions_count_13++ * 4, C2JRTBase.getMEMINT(argv + C2JRTBase.getMEMINT(coptind) * 4));
                    }
                    C2JRTBase.setMEMINT(coptarg, C2JRTBase.getMEMINT(argv + C2JRTBase.sincMEMINT(coptind, 1) * 4));
                }
            }
            // Example: optstring "ab:" and argv {"prog", "-ab", "x"}: the first call returns 'a'
            // with coptind still 1, the second returns 'b' with coptarg "x" and coptind 3, and the
            // third finds coptind >= argc, rewrites argv[1] and argv[2] from OptionsBuffer and
            // returns -1.
            _ret = option;
            C2JRTBase.prevlevel();
            return _ret;
        }
        while (state != -1);
        C2JRTBase.prevlevel();
        return 0;
    }

    /// <summary>
    /// Frees the entry list at offset 8 and then the handle itself; it always returns 0 and the
    /// handle must not be used afterwards.
    /// </summary>
    public static int cclosedir(int dir)
    {
        C2JRTBase.nextlevel();
        cfree_dircontents((int) C2JRTBase.getMEMINT(dir + 8));
        c2jmalloc.cfree(dir);
        int _ret = 0;
        C2JRTBase.prevlevel();
        return _ret;
    }

    /// <summary>
    /// Returns the next entry of an open directory as a record stored inside the handle at offset
    /// 16, or 0 at the end of the list; because that record is reused, each call overwrites the one
    /// returned before.
    /// </summary>
    public static int creaddir(int dir)
    {
        C2JRTBase.nextlevel();
        int _ret;
        if ((((int) C2JRTBase.getMEMINT(dir + 12) != 0) ? 0 : 1) != 0)
        {
            _ret = 0;
            C2JRTBase.prevlevel();
            return _ret;
        }
        // Record layout relative to dir + 16: name at 12, its length at 8 and again at 4, a
        // running number at 0, then the int and three unsigned shorts from the list node at 273,
        // 277, 279 and 281. The handle's 299 bytes are 16 for the cursor fields plus 283 for this
        // record, leaving 261 bytes for the name.
        c2jstring.cstrcpy(dir + 16 + 12, (int) C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(dir + 12) + 0));
        C2JRTBase.setMEMINT(dir + 16 + 8, c2jstring.cstrlen(dir + 16 + 12));
        C2JRTBase.setMEMINT(dir + 16 + 4, C2JRTBase.getMEMINT(dir + 16 + 8));
        C2JRTBase.setMEMINT(dir + 16 + 0, c_readdir_ino_1++);
        // When the counter wraps to 0 it restarts at 1, so 0 is never handed out.
        if ((int) (c_readdir_ino_1 != 0 ? 0 : 1) != 0)
        {
            c_readdir_ino_1 = 1;
        }
        C2JRTBase.setMEMINT(dir + 16 + 273, C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(dir + 12) + 4));
        C2JRTBase.setMEMUSHORT(dir + 16 + 277, C2JRTBase.getMEMUSHORT(C2JRTBase.getMEMINT(dir + 12) + 8));
        C2JRTBase.setMEMUSHORT(dir + 16 + 279, C2JRTBase.getMEMUSHORT(C2JRTBase.getMEMINT(dir + 12) + 10));
        C2JRTBase.setMEMUSHORT(dir + 16 + 281, C2JRTBase.getMEMUSHORT(C2JRTBase.getMEMINT(dir + 12) + 12));
        // The cursor moves to the next node and the position at offset 4 grows by one, keeping
        // ctelldir and SeekDir consistent.
        C2JRTBase.setMEMINT(dir + 12, C2JRTBase.getMEMINT(C2JRTBase.getMEMINT(dir + 12) + 14));
        C2JRTBase.pincMEMINT(dir + 4, 1);
        _ret = dir + 16;
        C2JRTBase.prevlevel();
        return _ret;
    }

    /// <summary>
    /// Goes back to the first entry by seeking to position 0.
    /// </summary>
    public static void crewinddir(int dir)
    {
        C2JRTBase.nextlevel();
        SeekDir(dir, 0);
        C2JRTBase.prevlevel();
    }

    /// <summary>
    /// Returns the position at offset 4: the last seek position plus the number of entries creaddir
    /// has returned since.
    /// </summary>
    public static int ctelldir(int dir)
    {
        C2JRTBase.nextlevel();
        int _ret = (int) C2JRTBase.getMEMINT(dir + 4);
        C2JRTBase.prevlevel();
        return _ret;
    }

    /// <summary>
    /// Reads the whole listing of the directory named by name into a list and returns a 299-byte
    /// handle: position at offset 4, list head at 8, cursor at 12, record space from 16. It returns
    /// 0 if cstat fails, if the name is not a directory (error 20, "Not a directory" in this
    /// table), or if memory runs out (error 12).
    /// </summary>
    public static int copendir(int name)
    {
        C2JRTBase.nextlevel();
        int statBuffer = C2JRTBase.calloca(52);
        int findData = C2JRTBase.calloca(273);
        int path = C2JRTBase.calloca(261);
        // The name is copied into 261 bytes of scratch space so it can be extended without
        // changing the caller's string.
        c2jstring.cstrcpy(path, name);
        int length = c2jstring.cstrlen(path);
        if (length > 0)
        {
            int lastChar = (sbyte) C2JRTBase.getMEMBYTE(path + (length - 1) * 1);
            // A name ending in '\', '/' or ':' gets a '.' appended, so "dir/" is checked as
            // "dir/." and "C:" as "C:.".
            if (lastChar == 92 || lastChar == 47 || lastChar == 58)
            {
                int end = path;
                int position = length;
                length++;
                C2JRTBase.setMEMBYTE(end + position * 1, (byte) 46);
                C2JRTBase.setMEMBYTE(path + length * 1, (byte) 0);
            }
        }
        if ((int) StdioBridge.cstat(path, statBuffer) < 0)
        {
            int _ret = 0;
            C2JRTBase.prevlevel();
            return _ret;
        }
        // The mode word at offset 8 of the stat result is masked with 57344 and must equal 16384
        // for the name to be accepted as a directory.
        if (((int) C2JRTBase.getMEMINT(statBuffer + 8) & 57344) == 16384)
        {
            int handle = c2jmalloc.cmalloc(299);
            if (((handle != 0) ? 0 : 1) != 0)
            {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                int _ret = 0;
                C2JRTBase.prevlevel();
                return _ret;
            }
            // Position 0 and empty head and cursor, so the handle is valid even if nothing is
            // added.
            C2JRTBase.setMEMINT(handle + 4, 0);
            C2JRTBase.setMEMINT(handle + 8, 0);
            C2JRTBase.setMEMINT(handle + 12, 0);
            int entryName = cgetdirent(path, findData);
            // If the first lookup finds nothing, the handle is returned with an empty list and
            // creaddir returns 0 at once.
            if ((entryName != 0 ? 0 : 1) != 0)
            {
                C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                int _ret = handle;
                C2JRTBase.prevlevel();
                return _ret;
            }
            int more;
            do
            {
                // Each node is 18 bytes: name address at 0, an int at 4, unsigned shorts at 8, 10
                // and 12, and the next-node address at 14.
                int entry = c2jmalloc.cmalloc(18);
                if (((entry != 0) ? 0 : 1) != 0)
                {
                    cfree_dircontents((int) C2JRTBase.getMEMINT(handle + 8));
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                    int _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
                C2JRTBase.setMEMINT(entry + 0, c2jmalloc.cmalloc(
                                      c2jstring.cstrlen(entryName) + 1));

                // A node whose name cannot be allocated is freed before it is linked, then the
                // list built so far is freed.
                if (((C2JRTBase.getMEMINT(entry + 0) != 0) ? 0 : 1) != 0)
                {
                    c2jmalloc.cfree(entry);
                    cfree_dircontents((int) C2JRTBase.getMEMINT(handle + 8));
                    C2JRTBase.setMEMINT(C2JRTBase.cerrno, 12);
                    int _ret = 0;
                    C2JRTBase.prevlevel();
                    return _ret;
                }
                // While building, offset 12 serves as the tail pointer so each new node is
                // appended after the previous one; the first node becomes the head at offset 8.
                if ((((int) C2JRTBase.getMEMINT(handle + 8) == 0) ? 0 : 1) != 0)
                {
                    C2JRTBase.setMEMINT(C2JRTBase.getMEMINT(handle + 12) + 14, entry
                    );

                }
                else
                {
                    C2JRTBase.setMEMINT(handle + 8, entry);
                }
                C2JRTBase.setMEMINT(handle + 12, entry);
                c2jstring.cstrcpy(C2JRTBase.getMEMINT(entry + 0), entryName);
                C2JRTBase.setMEMINT(entry + 14, 0);
                // Fields copied from findData: the value at 8 into the int, the low 16 bits of the
                // value at 0 and the shorts at 4 and 6 into the three unsigned shorts.
                C2JRTBase.setMEMINT(entry + 4, (int) C2JRTBase.getMEMUINT(findData + 8));
                C2JRTBase.setMEMUSHORT(entry + 8, (char) (int) C2JRTBase.getMEMUINT(findData + 0)
                );

                C2JRTBase.setMEMUSHORT(entry + 10, C2JRTBase.getMEMUSHORT(findData + 4)
                );

                C2JRTBase.setMEMUSHORT(entry + 12, C2JRTBase.getMEMUSHORT(findData + 6)
                );

                // Passing 0 as the pattern continues the same search.
                entryName = cgetdirent(0, findData);
                more = entryName == 0 ? 0 : 1;
            }
            while (more != 0);
            // The cursor is reset to the head so the first creaddir returns the first entry.
            C2JRTBase.setMEMINT(handle + 12, C2JRTBase.getMEMINT(handle + 8)
            );

            int _ret_1 = handle;
            C2JRTBase.prevlevel();
            return _ret_1;
        }
        C2JRTBase.setMEMINT(C2JRTBase.cerrno, 20);
        int _ret_2 = 0;
        C2JRTBase.prevlevel();
        return _ret_2;
    }

    /// <summary>
    /// Sets up all static state once, before any routine here runs. Strings are copied into
    /// simulated memory with jtocstr, the error table is built from them, and getopt cells are
    /// created with alloconstack; the order matters, since syserrinit1 reads the strsyserr fields
    /// and coptswchar stores the address of strgetopt2.
    /// </summary>
    static CRuntime()
    {
        StdioBridge.bdr();
        class_name = "CRuntime";
        pcabs = new java.lang.Class[]{java.lang.Integer.TYPE};
        try
        {
            // A failed lookup is mapped to a Java exception and its stack trace printed, leaving
            // the handle field at 0 and letting set-up continue; exceptions that do not map are
            // rethrown. Every lookup below follows the same pattern.
            AbsMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "AbsoluteValue", pcabs);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pc_assert = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Long.TYPE};
        try
        {
            AssertMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_assert", pc_assert);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        strassert2 = C2JRTBase.jtocstr("Assertion failed: %s, file %s, line %u\n");
        pcstrerror = new java.lang.Class[]{java.lang.Integer.TYPE};
        try
        {
            StrerrorMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cstrerror", pcstrerror);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        UnknownErrorPrefix = C2JRTBase.jtocstr("Unknown error ", 15);
        // 32 bytes hold the 14-byte prefix plus the longest int in decimal, "-2147483648" (11
        // bytes), and a terminator: 26 in all.
        StrerrorBuffer = C2JRTBase.calloca(32);
        strsyserr2 = C2JRTBase.jtocstr("Error 0");
        strsyserr3 = C2JRTBase.jtocstr("Operation not permitted");
        strsyserr4 = C2JRTBase.jtocstr("No such file or directory");
        strsyserr5 = C2JRTBase.jtocstr("No such process");
        strsyserr6 = C2JRTBase.jtocstr("Interrupted system call");
        strsyserr7 = C2JRTBase.jtocstr("I/O error");
        strsyserr8 = C2JRTBase.jtocstr("No such device or address");
        strsyserr9 = C2JRTBase.jtocstr("Arguments or environment too big");
        strsyserr10 = C2JRTBase.jtocstr("Invalid executable file format");
        strsyserr11 = C2JRTBase.jtocstr("Bad file number");
        strsyserr12 = C2JRTBase.jtocstr("No children");
        strsyserr13 = C2JRTBase.jtocstr("Resource temporarily unavailable");
        strsyserr14 = C2JRTBase.jtocstr("Not enough memory");
        strsyserr15 = C2JRTBase.jtocstr("Permission denied");
        strsyserr16 = C2JRTBase.jtocstr("Bad address");
        strsyserr17 = C2JRTBase.jtocstr("No locks available");
        strsyserr18 = C2JRTBase.jtocstr("Resource busy");
        strsyserr19 = C2JRTBase.jtocstr("File exists");
        strsyserr20 = C2JRTBase.jtocstr("Cross-device link");
        strsyserr21 = C2JRTBase.jtocstr("No such device");
        strsyserr22 = C2JRTBase.jtocstr("Not a directory");
        strsyserr23 = C2JRTBase.jtocstr("Is a directory");
        strsyserr24 = C2JRTBase.jtocstr("Invalid argument");
        strsyserr25 = C2JRTBase.jtocstr("Too many open files in system");
        strsyserr26 = C2JRTBase.jtocstr("Too many open files");
        strsyserr27 = C2JRTBase.jtocstr("Inappropriate ioctl");
        strsyserr28 = C2JRTBase.jtocstr("Resource deadlock avoided");
        strsyserr29 = C2JRTBase.jtocstr("File too large");
        strsyserr30 = C2JRTBase.jtocstr("Disk full");
        strsyserr31 = C2JRTBase.jtocstr("Invalid seek");
        strsyserr32 = C2JRTBase.jtocstr("Read-only file system");
        strsyserr33 = C2JRTBase.jtocstr("Too many links");
        strsyserr34 = C2JRTBase.jtocstr("Broken pipe");
        strsyserr35 = C2JRTBase.jtocstr("Domain error");
        strsyserr36 = C2JRTBase.jtocstr("Result too large");
        strsyserr37 = C2JRTBase.jtocstr("Directory not empty");
        strsyserr38 = C2JRTBase.jtocstr("Operation now in progress");
        strsyserr39 = C2JRTBase.jtocstr("Function not implemented");
        strsyserr40 = C2JRTBase.jtocstr("File name too long");
        strsyserr41 = C2JRTBase.jtocstr("Destination address required");
        strsyserr42 = C2JRTBase.jtocstr("Message too long");
        strsyserr43 = C2JRTBase.jtocstr("Protocol wrong type for socket");
        strsyserr44 = C2JRTBase.jtocstr("Option not supported by protocol");
        strsyserr45 = C2JRTBase.jtocstr("Protocol not supported");
        strsyserr46 = C2JRTBase.jtocstr("Socket type not supported");
        strsyserr47 = C2JRTBase.jtocstr("Operation not supported on socket");
        strsyserr48 = C2JRTBase.jtocstr("Protocol family not supported");
        strsyserr49 = C2JRTBase.jtocstr("Address family not supported by protocol family");
        strsyserr50 = C2JRTBase.jtocstr("Address already in use");
        strsyserr51 = C2JRTBase.jtocstr("Can\'t assigned requested address");
        strsyserr52 = C2JRTBase.jtocstr("Network is down");
        strsyserr53 = C2JRTBase.jtocstr("Network is unreachable");
        strsyserr54 = C2JRTBase.jtocstr("Network dropped connection on reset");
        strsyserr55 = C2JRTBase.jtocstr("Software caused connection abort");
        strsyserr56 = C2JRTBase.jtocstr("Connection reset by peer");
        strsyserr57 = C2JRTBase.jtocstr("No buffer space available");
        strsyserr58 = C2JRTBase.jtocstr("Socket is already connected");
        strsyserr59 = C2JRTBase.jtocstr("Socket is not connected");
        strsyserr60 = C2JRTBase.jtocstr("Can\'t send after socket shutdown");
        strsyserr61 = C2JRTBase.jtocstr("Too many references: can\'t splice");
        strsyserr62 = C2JRTBase.jtocstr("Connection timed out");
        strsyserr63 = C2JRTBase.jtocstr("Connection refused");
        strsyserr64 = C2JRTBase.jtocstr("Too many levels of symbolic links");
        strsyserr65 = C2JRTBase.jtocstr("Socket operation on non-socket");
        strsyserr66 = C2JRTBase.jtocstr("Host is down");
        strsyserr67 = C2JRTBase.jtocstr("No route to host");
        strsyserr68 = C2JRTBase.jtocstr("Operation already in progress");
        // 268 bytes are 67 entries of 4 bytes, one per strsyserr string; c_sys_nerr is a cell
        // holding that same count.
        c_sys_errlist = syserrinit1(268);
        c_sys_nerr = C2JRTBase.alloconstack(67);
        pc_splitpath = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try
        {
            SplitPathMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "c_splitpath", pc_splitpath);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcperror = new java.lang.Class[]{java.lang.Integer.TYPE};
        try
        {
            PerrorMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cperror", pcperror);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        strperror2 = C2JRTBase.jtocstr(": ");
        strperror3 = C2JRTBase.jtocstr("Unknown error %d");
        QsortParamTypes = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        Qsort1ParamTypes = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try
        {
            QsortMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "QuickSort", QsortParamTypes);
            Qsort1Method = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "QuickSortPartition", Qsort1ParamTypes);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        GetcwdParamTypes = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        GetdcwdParamTypes = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try
        {
            GetcwdMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "GetCurrentDirectory", GetcwdParamTypes);
            GetdcwdMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "GetDriveDirectory", GetdcwdParamTypes);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        pcgetopt = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try
        {
            GetoptMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cgetopt", pcgetopt);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // Initial cell values: coptarg 0, coptind 1 so scanning starts after the program name,
        // copterr 1 so messages are printed, and mode 0 so argv is reordered.
        coptarg = C2JRTBase.alloconstack(0);
        coptind = C2JRTBase.alloconstack(1);
        copterr = C2JRTBase.alloconstack(1);
        strgetopt2 = C2JRTBase.jtocstr("-");
        coptswchar = C2JRTBase.alloconstack(strgetopt2);
        c_optmode = C2JRTBase.alloconstack(0);
        coptopt = C2JRTBase.alloconstack(0);
        cnext_opt_7 = 0;
        OptDone = 0;
        csw_char_9 = 0;
        OptInitialized = 0;
        OptionsBuffer = 0;
        cnon_options_12 = 0;
        coptions_count_13 = 0;
        cnon_options_count_14 = 0;
        // cnext_opt_7 is only 0 until cgetopt's first-call set-up points it at this empty string,
        // so the 0 is never scanned.
        strgetopt3 = C2JRTBase.jtocstr("");
        strgetopt4 = C2JRTBase.jtocstr("out of memory in getopt()\n");
        strgetopt5 = C2JRTBase.jtocstr("%s: invalid option; character code=0x%.2x\n");
        strgetopt6 = C2JRTBase.jtocstr("%s: invalid option `%c%c\'\n");
        strgetopt7 = C2JRTBase.jtocstr("%s: no argument for `%c%c\' option\n");
        pcclosedir = new java.lang.Class[]{java.lang.Integer.TYPE};
        pcreaddir = new java.lang.Class[]{java.lang.Integer.TYPE};
        SeekDirParamTypes = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        pcrewinddir = new java.lang.Class[]{java.lang.Integer.TYPE};
        pctelldir = new java.lang.Class[]{java.lang.Integer.TYPE};
        pcopendir = new java.lang.Class[]{java.lang.Integer.TYPE};
        pcfree_dircontents = new java.lang.Class[]{java.lang.Integer.TYPE};
        pcgetdirent = new java.lang.Class[]{java.lang.Integer.TYPE, java.lang.Integer.TYPE};
        try
        {
            CloseDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cclosedir", pcclosedir);
            ReadDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "creaddir", pcreaddir);
            SeekDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "SeekDir", SeekDirParamTypes);
            RewindDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "crewinddir", pcrewinddir);
            TellDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "ctelldir", pctelldir);
            OpenDirMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "copendir", pcopendir);
            FreeDirContentsMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cfree_dircontents", pcfree_dircontents);
            GetDirEntMethod = C2JRTBase.getMethod(java.lang.Class.forName(class_name, GetCallerId()), "cgetdirent", pcgetdirent);
        }
        catch (System.Exception ex)
        {
            java.lang.Exception mapped = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.None);
            if ((object) mapped == null)
                throw;
            java.lang.Throwable.instancehelper_printStackTrace(mapped);
        }
        // Starting value for the running numbers creaddir hands out.
        c_readdir_ino_1 = 31415926;
    }

    /// <summary>
    /// Lazily creates the CallerID passed to every Class.forName call in the static constructor and
    /// returns that same instance afterwards.
    /// </summary>
    private static CallerID GetCallerId()
    {
        if ((object) callerId == null)
        {
            callerId = new CallerIdImpl();
        }
        return callerId;
    }

    /// <summary>
    /// Empty subclass whose only use here is to supply a CallerID instance for GetCallerId.
    /// </summary>
    private sealed class CallerIdImpl : CallerID
    {
        internal CallerIdImpl()
        {
        }
    }
}
