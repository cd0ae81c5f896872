// Namespaces of the C2J runtime that the C runtime's files import (c2jio.ScanInput, c2jio.FunctionsTempnamToMkstemp, c2jlocale.FrenchMonetaryNumeric,
// .ItalianTime, .SpanishTime, .UkTime) but take no type from: one empty placeholder each, so the using directives resolve.
namespace c2jrt { internal static class C2JNamespacePlaceholder { } }
namespace c2jncompat { internal static class C2JNamespacePlaceholder { } }
namespace Runtime { internal static class C2JNamespacePlaceholder { } }
namespace c2j.cspreruntime.jlc { internal static class C2JNamespacePlaceholder { } }
namespace c2j.cspreruntime.file2 { internal static class C2JNamespacePlaceholder { } }
namespace C2JApp { internal static class C2JNamespacePlaceholder { } }
