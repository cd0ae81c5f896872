/*
 * Constructs an IDBA with ob set to null and an empty desEncrypted string.
 */
#pragma warning disable 1591

namespace DorvoVia.WDBA
{
    public partial class IDBA : global::java.lang.Object
    {
        public IDBA()
        {
            ob = null;
            desEncrypted = "";
        }

        internal string desEncrypted;
    }
}

#pragma warning restore 1591
