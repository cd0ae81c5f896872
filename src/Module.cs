using System;
using System.Threading;
using ikvm.runtime;

/// <summary>
/// Entry point that starts the IKVM Java runtime for this thread, runs JAS.main and turns any
/// escaping exception into exit code 1.
/// </summary>
internal class Module {
    [STAThread]
    public static int main(string[] a) {
        int result = 0;
        try {
        	ikvm.runtime.Startup.enterMainThread();
            global::JAS.main(global::ikvm.runtime.Startup.glob(a, 0));
        } catch (Exception x) {
            global::java.lang.Thread thread = global::java.lang.Thread.currentThread();
            // Hands the mapped Java exception to the thread group so it is reported like an
            // uncaught Java exception.
            thread.getThreadGroup().uncaughtException(thread, global::ikvm.runtime.Util.mapException(x));
            result = 1;
        } finally {
        	// Runs whether main succeeded or failed, so the Java main thread is always detached.
        	ikvm.runtime.Startup.exitMainThread();
        }
        return result;
    }

}
