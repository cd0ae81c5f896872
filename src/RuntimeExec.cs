/*
 * Runs an external command made of a fixed prefix plus the caller's argument, and returns its text
 * output. Each runner drains the process's error and output streams on two StreamWrapper threads.
 * It joins them, waits for the process to exit, then rewrites the captured text by replacing
 * "java" and "sun.misc" with other words before logging or returning it. callm instead reads the
 * file str + ".java" and hands it to JAS.compile along with a ".class" output name. StreamWrapper
 * only collects lines into its message field, which callers read once the thread has been joined.
 */
using System;

public class RuntimeExec : java.lang.Object
{
	public static string call (string str)
	{
		// Stays empty if exec or a wait throws, because the catch blocks only print the stack
		// trace, so the caller gets "" on failure.
		string result2 = "";
		java.lang.Runtime runTime = java.lang.Runtime.getRuntime ();
		RuntimeExec RE = new RuntimeExec ();
		try
		{
			// Runtime.exec(String) splits the command on whitespace, so the doubled space after
			// the prefix adds no empty argument.
			java.lang.Process process = runTime.exec (new java.lang.StringBuilder().append("DorvoViav.4.exe  ").append(str).toString());
			// Each stream is drained on its own thread, so a process that fills one pipe is not
			// blocked while the other is being read.
			RuntimeExec.StreamWrapper stream = RE.getStreamWrapper (process.getErrorStream (), "ERROR");
			RuntimeExec.StreamWrapper streamWrapper = RE.getStreamWrapper (process.getInputStream (), "OUTPUT");
			stream.start ();
			streamWrapper.start ();
			// Each join waits at most 3000 ms, and waitFor then blocks until the process exits.
			stream.join (3000L);
			streamWrapper.join (3000L);
			process.waitFor ();
			// This text is used only for the log line, and the returned string repeats the same
			// replacements on its own.
			string text = streamWrapper.message.Replace ("java", "Dorvovia");
			RuntimeExec.logOutput ("" + text.Replace ("sun.misc", "JIT.statementerror"));
			// Output comes first, then errors, with no separator. For example, stdout "java ok"
			// and stderr "sun.misc.X" give "Dorvovia okJIT.statementerror.X".
			result2 = result2 + "" + streamWrapper.message.Replace ("java", "Dorvovia") + "" + stream.message.Replace ("java", "Invalid Statements").Replace ("sun.misc", "JIT.statementerror");
		}
		catch (java.io.IOException ex)
		{
			java.io.IOException ex2 = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException> (ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.io.IOException ex3 = ex2;
			java.lang.Throwable.instancehelper_printStackTrace (ex3);
		}
		catch (java.lang.InterruptedException ex4)
		{
			java.lang.InterruptedException ex5 = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.InterruptedException> (ex4, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.lang.InterruptedException ex6 = ex5;
			java.lang.Throwable.instancehelper_printStackTrace (ex6);
		}
		// The whole result is scanned again, which also catches a "java" formed where the two
		// parts are joined.
		return result2.Replace ("java", "Dorvovia");
	}

	public RuntimeExec ()
	{
	}

	/// <summary>
	/// The wrapper stores this instance as owner, though run never reads it.
	/// </summary>
	public virtual RuntimeExec.StreamWrapper getStreamWrapper (java.io.InputStream @is, string str)
	{
		return new RuntimeExec.StreamWrapper (this, @is, str);
	}

	/// <summary>
	/// Writes a line of asterisks, then a line starting with the current Date's text.
	/// </summary>
	internal static void logOutput (string message)
	{
		java.lang.System.@out.println ("*********************************************************************************************");
		java.lang.System.@out.println (new java.lang.StringBuilder().append((object)new java.util.Date()).append("*DorvoVia: ").append(message).toString());
	}

	public static string callm (string str)
	{
		object result = "";
		try
		{
			int num = 0;
			int num2 = -1;
			// bool.Parse("true") turns on autoflush, so the writer pushes output to System.out on
			// every println.
			object obj = new java.io.PrintWriter (@java.lang.System.@out, bool.Parse ("true"));
			int num3 = -1;
			// str is a path without an extension, and name keeps only its last path component plus
			// ".java".
			java.io.File file = new java.io.File (new java.lang.StringBuilder().append(str).append(".java").toString());
			string name = file.getName ();
			object fileReader = new java.io.FileReader (new java.lang.StringBuilder().append(str).append(".java").toString());
			object bufferedReader = new java.io.BufferedReader ((java.io.Reader)fileReader);
			// num is 0, so the boolean argument is true, and num2 and num3 pass -1. The output
			// name comes from passing str + ".java" to removeExtension and appending ".class".
			result = JAS.compile ((java.io.PrintWriter)obj, (java.io.BufferedReader)bufferedReader, name, new java.lang.StringBuilder().append(utils.StringUtils.removeExtension(new java.lang.StringBuilder().append(str).append(".java").toString())).append(".class").toString(), null, ((num == 0) ? 1 : 0) != 0, num2, num3);
		}
		catch (System.Exception ex)
		{
			// Exceptions that map to java.lang.Exception are printed and swallowed, leaving result
			// as "". Any other exception is rethrown unchanged.
			if (IKVM.Runtime.ByteCodeHelper.MapException<java.lang.Exception> (ex, IKVM.Runtime.ByteCodeHelper.MapFlags.Unused) == null)
			{
				throw;
			}
			java.lang.Throwable.instancehelper_printStackTrace (ex);
		}
		return (string)result;
	}

	/// <summary>
	/// Same steps and result format as call(string), but with a different prefix followed by a
	/// single space.
	/// </summary>
	public static string calljjj (string str)
	{
		string result2 = "";
		java.lang.Runtime runTime = java.lang.Runtime.getRuntime ();
		RuntimeExec RE = new RuntimeExec ();
		try
		{
			java.lang.Process process = runTime.exec (new java.lang.StringBuilder().append("DorvoViac ").append(str).toString());
			RuntimeExec.StreamWrapper stream = RE.getStreamWrapper (process.getErrorStream (), "ERROR");
			RuntimeExec.StreamWrapper streamWrapper = RE.getStreamWrapper (process.getInputStream (), "OUTPUT");
			stream.start ();
			streamWrapper.start ();
			stream.join (3000L);
			streamWrapper.join (3000L);
			process.waitFor ();
			string text = streamWrapper.message.Replace ("java", "Dorvovia");
			RuntimeExec.logOutput ("" + text.Replace ("sun.misc", "JIT.statementerror"));
			result2 = result2 + "" + streamWrapper.message.Replace ("java", "Dorvovia") + "" + stream.message.Replace ("java", "Invalid Statements").Replace ("sun.misc", "JIT.statementerror");
		}
		catch (java.io.IOException ex)
		{
			java.io.IOException ex2 = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException> (ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.io.IOException ex3 = ex2;
			java.lang.Throwable.instancehelper_printStackTrace (ex3);
		}
		catch (java.lang.InterruptedException ex4)
		{
			java.lang.InterruptedException ex5 = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.InterruptedException> (ex4, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.lang.InterruptedException ex6 = ex5;
			java.lang.Throwable.instancehelper_printStackTrace (ex6);
		}
		return result2.Replace ("java", "Dorvovia");
	}

	/// <summary>
	/// Creates or truncates out.txt, then throws NoClassDefFoundError. Neither catch handles that
	/// error, so it propagates and the return is never reached.
	/// </summary>
	public static string callj (string str)
	{
		string result = "";
		try
		{
			string text = "out.txt";
			java.io.PrintWriter printWriter = new java.io.PrintWriter ((java.io.Writer)new java.io.FileWriter (text));
			printWriter.close ();
			throw new java.lang.NoClassDefFoundError ("com.sun.tools.javac.Main");
		}
		catch (java.io.IOException ex)
		{
			java.io.IOException ex2 = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException> (ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.io.IOException ex3 = ex2;
			java.lang.Throwable.instancehelper_printStackTrace (ex3);
		}
		catch (java.lang.InterruptedException ex4)
		{
			java.lang.InterruptedException ex5 = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.InterruptedException> (ex4, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.lang.InterruptedException ex6 = ex5;
			java.lang.Throwable.instancehelper_printStackTrace (ex6);
		}
		return result.Replace ("java", "Dorvovia");
	}

	/// <summary>
	/// Unlike call(string), this puts errors first, then nine spaces, then output. It writes that
	/// text to os and flushes, but does not close the stream.
	/// </summary>
	public static string call (string str, java.io.OutputStream os)
	{
		string result = "";
		java.io.PrintWriter printWriter = new java.io.PrintWriter ((java.io.Writer)new java.io.OutputStreamWriter (os));
		java.lang.Runtime runTime = java.lang.Runtime.getRuntime ();
		RuntimeExec RE = new RuntimeExec ();
		try
		{
			java.lang.Process process = runTime.exec (new java.lang.StringBuilder().append("Dorvovia ").append(str).toString());
			RuntimeExec.StreamWrapper stream = RE.getStreamWrapper (process.getErrorStream (), "ERROR");
			RuntimeExec.StreamWrapper streamWrapper = RE.getStreamWrapper (process.getInputStream (), "OUTPUT");
			stream.start ();
			streamWrapper.start ();
			stream.join (3000L);
			streamWrapper.join (3000L);
			process.waitFor ();
			// For example, stderr "java x" and stdout "y" give "Invalid Statements x         y".
			result = stream.message.Replace ("java", "Invalid Statements") + "         " + streamWrapper.message.Replace ("java", "Dorvovia");
			printWriter.print (result.Replace ("java", "Dorvovia"));
			printWriter.flush ();
		}
		catch (java.io.IOException ex)
		{
			java.io.IOException ex2 = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException> (ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.io.IOException ex3 = ex2;
			java.lang.Throwable.instancehelper_printStackTrace (ex3);
		}
		catch (java.lang.InterruptedException ex4)
		{
			java.lang.InterruptedException ex5 = IKVM.Runtime.ByteCodeHelper.MapException<java.lang.InterruptedException> (ex4, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
			java.lang.InterruptedException ex6 = ex5;
			java.lang.Throwable.instancehelper_printStackTrace (ex6);
		}
		return result.Replace ("java", "Dorvovia");
	}

	/// <summary>
	/// A thread that reads an InputStream to its end and keeps all of its text in message.
	/// </summary>
	public sealed class StreamWrapper : java.lang.Thread
	{
		public string getMessage()
		{
			return this.message;
		}

		internal StreamWrapper(RuntimeExec owner, java.io.InputStream @is, string type)
		{
			this.owner = owner;
			this.@is = null;
			this.type = null;
			// message starts as "" so a caller reading it before run finishes gets an empty
			// string, not null.
			this.message = "";
			this.@is = @is;
			this.type = type;
		}

		public override void run()
		{
			try
			{
				// Line terminators are dropped and lines are rejoined with "\n", with no leading
				// or trailing newline: lines "a" and "b" become "a\nb".
				java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.InputStreamReader(this.@is));
				java.lang.StringBuffer stringBuffer = new java.lang.StringBuffer();
				string expression;
				string separator = "";
				while ((expression = bufferedReader.readLine()) != null)
				{
					stringBuffer.append(separator).append(expression);
					separator = "\n";
				}
				bufferedReader.close();
				// message is set only after the stream ends, so on an IOException it keeps its
				// earlier value "".
				this.message = stringBuffer.toString();
			}
			catch (java.io.IOException ex)
			{
				java.io.IOException ex2 = IKVM.Runtime.ByteCodeHelper.MapException<java.io.IOException>(ex, IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
				java.io.IOException ex3 = ex2;
				java.lang.Throwable.instancehelper_printStackTrace(ex3);
			}
		}

		internal java.io.InputStream @is;

		internal string type;

		/// <summary>
		/// Written by run on this thread and read by callers after join.
		/// </summary>
		internal string message;

		internal RuntimeExec owner;
	}
}
