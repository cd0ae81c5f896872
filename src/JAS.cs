/*
 * Command-line compiler driver. main reads options and a source path, opens the file and hands a
 * reader to compile. compile parses it with the parser over a Lexer and prints the error count to
 * the PrintWriter. It then gives the resulting tree to compiler.Compiler. Depending on its flag,
 * compile either returns the generated text, or writes it to a .j file, has the Compiler assemble
 * that file and deletes it. Java exceptions are printed with a stack trace and yield null.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using utils;

using System.Runtime.CompilerServices;

public class JAS : global::java.lang.Object
{
    /// <summary>
    /// Returns the generated text when b is false. When b is true it returns "" if assembly
    /// succeeds and null if it fails. It also returns null on parse errors, when code generation
    /// returns null, or after a Java exception.
    /// </summary>
    [LineNumberTable(new byte[] { 159, 115, 131, 139, 107, 115, 162, 251, 74, byte.MaxValue, 5, 56, 129, 235, 70, 252, 60, 225, 70, 104, 173, 127, 16, 194, 198, 109, 106, 180, 135, 134, 223, 2, 105, 110, 105, 167, 99, 142, 167, 104, 230, 69, byte.MaxValue, 10, 74, 226, 59, 162, 127, 7, 167 })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string compile(global::java.io.PrintWriter pw, global::java.io.Reader r, string str1, string str2, string str3, bool b, int i1, int i2)
    {
        // Nonzero means write the generated source to a .j file and assemble it instead of
        // returning the text.
        int writeJava = b ? 1 : 0;
        global::parser.parser parser = null;
        global::java_cup.runtime.Symbol symbol = null;
        global::java.lang.Exception error = null;
        try
        {
            pw.println("Example  Labs  Copyright  2015");
            pw.println("Compiling your DorvoVia  -  HT' program  please  wait......");
            global::parser.parser.ed();
            parser = new global::parser.parser((global::java_cup.runtime.Scanner)new global::parser.Lexer(r, pw), pw);
            symbol = null;
            try
            {
                symbol = parser.parse();
            }
            catch (global::parser.LexingException)
            {
                // A lexing error leaves symbol null and counts as a parse error.
                parser.report_error("", null);
            }
            catch (System.Exception ex2)
            {
                // A Java exception other than LexingException thrown by parse is swallowed here
                // too. symbol stays null, so no code is generated and only the error count decides
                // which message is printed.
                if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex2, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }
            }
        }
        catch (System.Exception ex)
        {
            // Java exceptions from the banner, the parser setup or the lexer are kept in error.
            // This skips code generation, and the message is reported at the end. Other exceptions
            // are rethrown.
            error = ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
            if (error == null)
            {
                throw;
            }
        }

        if (error == null)
        {
            try
            {
                if (parser.getErrorCount() == 0)
                {
                    pw.println("Finished Compiling - no errors.");
                }
                else
                {
                    pw.println(new global::java.lang.StringBuilder().append("Compiling failed: ").append(parser.getErrorCount()).append(" some  errors.").toString());
                    // Clearing symbol skips code generation, so any parse error gives a null
                    // result.
                    symbol = null;
                }

                if (symbol != null)
                {
                    global::ast.Node node = (global::ast.Node)symbol.value;
                    global::compiler.Compiler compiler = new global::compiler.Compiler(node, pw);
                    // str2 with its extension removed and the source name are passed, along with
                    // the -heap and -pool values from main, which are -1 when those options are
                    // absent.
                    string text = compiler.compile(StringUtils.removeExtension(str2), str1, i1, i2);
                    if (text != null)
                    {
                        if (writeJava != 0)
                        {
                            // "prog.cd" becomes "prog.j", which is written in the current
                            // directory.
                            string text2 = new global::java.lang.StringBuilder().append(StringUtils.removeExtension(str1)).append(".j").toString();
                            global::java.io.File file = new global::java.io.File(text2);
                            global::java.io.BufferedWriter bufferedWriter = new global::java.io.BufferedWriter((global::java.io.Writer)new global::java.io.FileWriter(file));
                            bufferedWriter.write(text);
                            ((Writer)bufferedWriter).close();
                            // The .j file is deleted whether or not assembly succeeds. The result
                            // stays null unless assemble returns true, which sets it to "".
                            string result = null;
                            if (compiler.assemble(text2, str3, pw))
                            {
                                result = "";
                            }

                            ((File)file).delete();
                            return result;
                        }

                        return text;
                    }
                }
            }
            catch (System.Exception ex3)
            {
                error = ByteCodeHelper.MapException<global::java.lang.Exception>(ex3, ByteCodeHelper.MapFlags.None);
                if (error == null)
                {
                    throw;
                }
            }
        }

        if (error != null)
        {
            // The exception's text goes to pw, and printStackTrace writes the trace to standard
            // error.
            pw.println(new global::java.lang.StringBuilder().append("Compilation  error: ").append(global::java.lang.Throwable.instancehelper_toString(error)).toString());
            global::java.lang.Throwable.instancehelper_printStackTrace(error);
        }

        return null;
    }

    [LineNumberTable(17)]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public JAS()
    {
    }

    /// <summary>
    /// Every argument but the last is scanned as an option, and the last is taken as the file name.
    /// For "-heap 64 prog.cd": i=0 matches, i becomes 1, num=64, i becomes 2, the loop stops, and
    /// the file name is "prog.cd". "-asm" must match exactly, while "-heap" and "-pool" match by
    /// prefix and consume the following argument.
    /// </summary>
    [LineNumberTable(new byte[] { 159, 165, 172, 130, 130, 130, 131, 164, 139, 235, 71, 163, 139, 112, 101, 112, 114, 112, 240, 57, 235, 75, 250, 70, 226, 60, 129, 107, 230, 71, 135, 104, 142, 105, 127, 24, 132, 127, 6, 204, 242, 70, 226, 60, 161, 159, 3 })]
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void main(string[] strarr)
    {
        global::java.io.PrintWriter pw = new global::java.io.PrintWriter((global::java.io.OutputStream)global::java.lang.System.@out, true);
        string text = null;
        // num and num2 hold the -heap and -pool values, with -1 meaning not given. num3 becomes 1
        // when -asm is seen.
        int num = -1;
        int num2 = -1;
        int num3 = 0;
        if (strarr.Length == 0)
        {
            pw.println("HT'(HOLYSPRIT)-- compiler. Usage: Dorvovia  HT'    <filename>");
            global::java.lang.System.exit(-1);
        }
        else
        {
            try
            {
                int i = 0;
                while (i < strarr.Length - 1)
                {
                    if (global::java.lang.String.instancehelper_equals(strarr[i], "-asm"))
                    {
                        num3 = 1;
                    }
                    else if (global::java.lang.String.instancehelper_startsWith(strarr[i], "-heap"))
                    {
                        string[] array = strarr;
                        i++;
                        num = global::java.lang.Integer.parseInt(array[i]);
                    }
                    else if (global::java.lang.String.instancehelper_startsWith(strarr[i], "-pool"))
                    {
                        string[] array2 = strarr;
                        i++;
                        num2 = global::java.lang.Integer.parseInt(array2[i]);
                    }

                    i++;
                }

                text = strarr[i];
            }
            catch (System.Exception ex)
            {
                // A Java exception such as parseInt rejecting a non-number ends the run with the
                // usage line and exit code -1. For example, "-heap prog.cd" fails this way. Other
                // exceptions are rethrown.
                if (ByteCodeHelper.MapException<global::java.lang.Exception>(ex, ByteCodeHelper.MapFlags.Unused) == null)
                {
                    throw;
                }

                pw.println("HT'(HOLYSPRIT)-- compiler. Usage: Dorvovia  HT'    <filename>");
                global::java.lang.System.exit(-1);
            }
        }

        try
        {
            global::java.util.Date date = new global::java.util.Date();
            global::java.io.File file = new global::java.io.File(text);
            global::java.io.BufferedReader bufferedReader = new global::java.io.BufferedReader((global::java.io.Reader)new global::java.io.FileReader(file));
            // Only the name without directories is used. Per compile's own example, "dir/prog.cd"
            // yields source name "prog.cd" and "prog.class" for the second name.
            string text2 = ((File)file).getName();
            // "-asm" turns off writing the .j file, so compile returns the generated text for
            // the log below; otherwise it returns "" or null.
            string text3 = compile(pw, (global::java.io.Reader)bufferedReader, text2, new global::java.lang.StringBuilder().append(StringUtils.removeExtension(text2)).append(".class").toString(), null, num3 == 0, num, num2);
            if (num3 != 0)
            {
                global::java.lang.System.@out.println(new global::java.lang.StringBuilder().append("\n LOG -  Dorvovia:\n\n").append(date).toString());
                global::java.lang.System.@out.println(text3);
            }

            ((Reader)bufferedReader).close();
        }
        catch (global::java.io.IOException)
        {
            // The IOException raised when the file cannot be opened lands here. compile handles
            // its own Java exceptions, including failures writing the .j file.
            pw.println(new global::java.lang.StringBuilder().append("Could not open file: ").append(text).toString());
        }
    }
}
