// Stand-in for java.util's Date, StringTokenizer and Scanner: the members the code calls.
namespace java.util
{
    public class Date : java.lang.Object
    {
        private readonly System.DateTime time = System.DateTime.Now;

        // Java's form: "Fri Dec 18 10:46:20 UTC 2026".
        public override string toString()
        {
            // A slash-free Id, as on Windows, is printed whole, such as "W. Europe Standard Time"
            // where Java prints a short zone such as "CET". A slashed or empty Id gives way to
            // .NET's display name for standard or daylight time.
            string zone = System.TimeZoneInfo.Local.Id;
            if (zone.Contains("/") || zone.Length == 0) zone = System.TimeZoneInfo.Local.IsDaylightSavingTime(time) ? System.TimeZoneInfo.Local.DaylightName : System.TimeZoneInfo.Local.StandardName;
            if (System.TimeZoneInfo.Local.BaseUtcOffset == System.TimeSpan.Zero && !System.TimeZoneInfo.Local.SupportsDaylightSavingTime) zone = "UTC";
            return time.ToString("ddd MMM dd HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture) + zone + time.ToString(" yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public class StringTokenizer : java.lang.Object
    {
        private readonly string text;
        private readonly string delimiters;
        private int position;

        public StringTokenizer(string text) : this(text, " \t\n\r\f") { }

        public StringTokenizer(string text, string delimiters)
        {
            this.text = text;
            this.delimiters = delimiters;
        }

        private void skipDelimiters()
        {
            while (position < text.Length && delimiters.IndexOf(text[position]) >= 0) position++;
        }

        public bool hasMoreTokens()
        {
            skipDelimiters();
            return position < text.Length;
        }

        public string nextToken()
        {
            skipDelimiters();
            if (position >= text.Length) throw new NoSuchElementException();
            int start = position;
            while (position < text.Length && delimiters.IndexOf(text[position]) < 0) position++;
            return text.Substring(start, position - start);
        }
    }

    // Reads lines only. Over an InputStream it reads no further than the end of the line it returns,
    // so several Scanners can share standard input.
    public class Scanner : java.lang.Object
    {
        private readonly java.io.BufferedReader reader;
        private string line;

        public Scanner(java.io.File file)
        {
            reader = new java.io.BufferedReader(new java.io.FileReader(file));
        }

        public Scanner(java.io.InputStream input)
        {
            reader = new java.io.BufferedReader(new java.io.InputStreamReader(input));
        }

        public bool hasNextLine()
        {
            if (line == null) line = reader.readLine();
            return line != null;
        }

        public string nextLine()
        {
            if (!hasNextLine()) throw new NoSuchElementException("No line found");
            string result = line;
            line = null;
            return result;
        }

        public void close()
        {
            reader.close();
        }
    }
}
