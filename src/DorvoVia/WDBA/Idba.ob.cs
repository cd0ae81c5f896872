/*
 * Gives IDBA one field holding the WDBA table writer, CSerializeDB.
 */
namespace DorvoVia.WDBA
{
    public partial class IDBA
    {
        internal DorvoVia.WDBA.CSerializeDB ob;
    }
}
