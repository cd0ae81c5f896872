// Stand-in for sun.tools.jar.Main, the JDK jar tool's main class: only what ZipEntrySet takes from it,
// the owner type and the static switch im() that makes the set refuse every entry.
namespace sun.tools.jar
{
    internal class Main : java.lang.Object
    {
        internal static bool refuseEntries;

        internal static bool im()
        {
            return refuseEntries;
        }
    }
}
