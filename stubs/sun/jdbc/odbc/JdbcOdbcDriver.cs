// Stand-in for the JDBC-ODBC bridge driver (sun.jdbc.odbc.JdbcOdbcDriver): loading the class registers it
// with DriverManager; it takes URLs jdbc:odbc:<data source>[;attribute=value...] and opens that ODBC data source.
namespace sun.jdbc.odbc
{
    public class JdbcOdbcDriver : java.lang.Object, java.sql.Driver
    {
        static JdbcOdbcDriver()
        {
            java.sql.DriverManager.registerDriver(new JdbcOdbcDriver());
        }

        public java.sql.Connection connect(string url)
        {
            const string prefix = "jdbc:odbc:";
            if (!url.StartsWith(prefix)) return null;
            return new java.sql.Connection("DSN=" + url.Substring(prefix.Length));
        }
    }
}
