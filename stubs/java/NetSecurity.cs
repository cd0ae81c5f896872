// Stand-in for the packages java.net and java.security: the code only names them in `using` lines,
// so each needs just one type to exist.
namespace java.net
{
    internal static class PackageMarker { }
}

namespace java.security
{
    internal static class PackageMarker { }
}
