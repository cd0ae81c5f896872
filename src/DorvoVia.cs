/*
 * Passes entries to and from the Securitydb.SecureG store. generateClass hands InsertSecure its
 * first argument with ".wl" appended, the label "dorvoviaclass" and the content string. Run
 * fetches an entry by name through RetreiveSecure.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using System.Runtime.CompilerServices;

using java.io;

public class DorvoViaMain : global::java.lang.Object
{
    internal static string fileName;
    [MethodImpl(MethodImplOptions.NoInlining)]
    [LineNumberTable(new byte[] { 160, 189, 134, 159, 56, 195 })]
    public static void generateClass(string str1, string str2)
    {
        // Failures from the secure store reach the caller, so a return means the insert happened.
        global::Securitydb.SecureG sc = new global::Securitydb.SecureG();
        // The same ".wl" name is built twice and passed in two argument slots. For example, "prog"
        // gives "prog.wl" in both.
        global::Securitydb.SecureG.InsertSecure(new global::java.lang.StringBuilder().append(str1).append(".wl").toString(), 0, "dorvoviaclass", new global::java.lang.StringBuilder().append(str1).append(".wl").toString(), str2);
    }

    [LineNumberTable(new byte[] { 160, 203, 166, 134, 159, 0, 131 })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Run(string str)
    {
        string result = "";
        try
        {
            global::Securitydb.SecureG sc = new global::Securitydb.SecureG();
            result = global::Securitydb.SecureG.RetreiveSecure(str, 0);
        }
        catch (System.Exception ex)
        {
            // Only Java exceptions are swallowed, and Run then returns the initial empty string.
            // Anything else is rethrown unchanged.
            if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
            {
                throw;
            }
        }

        return result;
    }

    [LineNumberTable(32)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DorvoViaMain()
    {
    }
}
