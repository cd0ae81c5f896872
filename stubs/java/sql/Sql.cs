// Stand-in for java.sql (JDBC): DriverManager, Driver, Connection, Statement, PreparedStatement, ResultSet
// and SQLException, the members the code calls, handing on to .NET's ODBC provider (System.Data.Odbc).
using System.Collections.Generic;
using System.Data.Odbc;

namespace java.sql
{
    public class SQLException : java.lang.Exception
    {
        public SQLException(string message) : base(message) { }
    }

    public interface Driver
    {
        // The connection for a URL this driver takes, or null for any other URL.
        Connection connect(string url);
    }

    public class DriverManager
    {
        private static readonly List<Driver> drivers = new List<Driver>();

        public static void registerDriver(Driver driver)
        {
            lock (drivers) drivers.Add(driver);
        }

        public static Connection getConnection(string url)
        {
            lock (drivers)
            {
                foreach (Driver driver in drivers)
                {
                    Connection con = driver.connect(url);
                    if (con != null) return con;
                }
            }
            throw new SQLException("No suitable driver found for " + url);
        }
    }

    public class Connection : java.lang.Object
    {
        private readonly OdbcConnection connection;

        // Opens an ODBC connection from its connection string.
        public Connection(string odbcConnectionString)
        {
            connection = new OdbcConnection(odbcConnectionString);
            Sql.run(() => connection.Open());
        }

        public Statement createStatement()
        {
            return new Statement(this);
        }

        public PreparedStatement prepareStatement(string sql)
        {
            return new PreparedStatement(this, sql);
        }

        // The code only turns autocommit on, which an ODBC connection already is.
        public void setAutoCommit(bool autoCommit)
        {
        }

        internal OdbcCommand command(string sql)
        {
            return new OdbcCommand(sql, connection);
        }
    }

    public class Statement : java.lang.Object
    {
        internal readonly Connection connection;

        internal Statement(Connection connection)
        {
            this.connection = connection;
        }
    }

    // A statement with positional ? parameters, numbered from 1 as JDBC does; ODBC takes them in order.
    public class PreparedStatement : Statement
    {
        private readonly SortedDictionary<int, KeyValuePair<OdbcType, object>> parameters = new SortedDictionary<int, KeyValuePair<OdbcType, object>>();

        private readonly string sql;

        internal PreparedStatement(Connection connection, string sql) : base(connection)
        {
            this.sql = sql;
        }

        public void setString(int index, string value)
        {
            parameters[index] = new KeyValuePair<OdbcType, object>(OdbcType.NVarChar, value);
        }

        public void setInt(int index, int value)
        {
            parameters[index] = new KeyValuePair<OdbcType, object>(OdbcType.Int, value);
        }

        public ResultSet executeQuery()
        {
            return Sql.run(() => new ResultSet(bind().ExecuteReader()));
        }

        public int executeUpdate()
        {
            return Sql.run(() => bind().ExecuteNonQuery());
        }

        private OdbcCommand bind()
        {
            OdbcCommand cmd = connection.command(sql);
            foreach (KeyValuePair<int, KeyValuePair<OdbcType, object>> p in parameters)
            {
                cmd.Parameters.Add("p" + p.Key, p.Value.Key).Value = p.Value.Value ?? (object)global::System.DBNull.Value;
            }
            return cmd;
        }
    }

    // Rows of a query; columns are numbered from 1, and a SQL NULL reads as null or 0, as in JDBC.
    public class ResultSet : java.lang.Object
    {
        private readonly OdbcDataReader reader;

        internal ResultSet(OdbcDataReader reader)
        {
            this.reader = reader;
        }

        public bool next()
        {
            return Sql.run(() => reader.Read());
        }

        public string getString(int column)
        {
            return Sql.run(() => reader.IsDBNull(column - 1) ? null : global::System.Convert.ToString(reader.GetValue(column - 1), global::System.Globalization.CultureInfo.InvariantCulture));
        }

        public int getInt(int column)
        {
            return Sql.run(() => reader.IsDBNull(column - 1) ? 0 : global::System.Convert.ToInt32(reader.GetValue(column - 1), global::System.Globalization.CultureInfo.InvariantCulture));
        }
    }

    internal static class Sql
    {
        // Runs an ODBC call, turning the provider's errors into SQLException.
        internal static T run<T>(global::System.Func<T> call)
        {
            try
            {
                return call();
            }
            catch (global::System.Exception x) when (x is OdbcException || x is global::System.InvalidOperationException || x is global::System.FormatException || x is global::System.InvalidCastException)
            {
                throw new SQLException(x.Message);
            }
        }

        internal static void run(global::System.Action call)
        {
            run(() => { call(); return 0; });
        }
    }
}
