/*
 * Drives the record-entry screen and the branded window inside this process. Each test starts a
 * main method, and a WinForms timer acts on the first open form once it appears, then closes it so
 * main returns. System.out is captured for the run, so each test can check the screen's printed
 * messages as well as the row it reads back from form1 over ODBC. The constructor and Dispose both
 * delete the test sno, so rows inserted by Store or by the Add button never outlive a test. Fields
 * lists seventeen text fields in form1's column order, so Row[i] belongs in field t(i+2).
 */
using System;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text;
using Xunit;
using Forms = System.Windows.Forms;

namespace DorvoVia.Tests
{
    /// <summary>
    /// Tests in this collection run one after another, because they share System.out, the
    /// process-wide open-forms list and the same form1 row.
    /// </summary>
    [CollectionDefinition("Screens", DisableParallelization = true)]
    public class ScreensCollection { }

    // The record-entry screen and the branded window, started through their main methods on the X display
    // (DISPLAY) with table form1 of the ODBC data source `hi` (tests/setup-ui.sh sets both up). Message boxes
    // print their text (DORVOVIA_DIALOGS=print), which each run returns with the rest of System.out.
    [Collection("Screens")]
    public class ScreenTests : IDisposable
    {
        private const string Sno = "T-9001";
        /// <summary>
        /// Row holds seventeen values, one per placeholder in Store's insert, with the sno first.
        /// Stored turns every column into text with Convert.ToString, so these values compare equal
        /// only where a column gives back the same text.
        /// </summary>
        private static readonly string[] Row = { Sno, "11", "Motor", "2019", "4401", "2018", "4400", "7001", "2020", "3", "101", "202", "12-03-2020", "55", "66", "77", "8800" };

        // Runs main until its window is closed: once the window shows, act works on it, then a user's close
        // request (or, for a window that exits the program on close, dispose) ends it.
        private static string Run(Action main, Action<Forms.Form> act, bool closeByUser = true)
        {
            Environment.SetEnvironmentVariable("DORVOVIA_DIALOGS", "print");
            var output = new MemoryStream();
            // The previous stream is kept and put back in the finally block, so output after the
            // run goes to the real System.out even when main throws.
            java.io.PrintStream saved = java.lang.System.@out;
            java.lang.System.setOut(new java.io.PrintStream(new java.io.StreamOutputStream(output)));
            Exception failure = null;
            // A Forms.Timer raises Tick only while this thread pumps messages, which happens while
            // main shows its window; every 100 ms it checks whether a form has opened.
            var timer = new Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Before any window opens, the tick returns and the timer keeps polling.
                if (Forms.Application.OpenForms.Count == 0) return;
                // The timer stops before act runs, so act runs only once per run.
                timer.Stop();
                Forms.Form form = Forms.Application.OpenForms[0];
                // A failed assertion is kept here instead of escaping the event handler, and it is
                // thrown again after main returns.
                try { act(form); } catch (Exception x) { failure = x; }
                if (closeByUser) form.Close();
                // When Close has already disposed the window, main's loop ends on its own and
                // nothing more is needed.
                if (form.IsDisposed) return;
                // With closeByUser, a window that survives Close counts as a failure; in either
                // case it is then disposed through the java.awt.Window in its Tag, so main can
                // return.
                if (closeByUser) failure = failure ?? new Exception("the window stayed open after closing");
                ((java.awt.Window)form.Tag).dispose();
            };
            try
            {
                timer.Start();
                main();
            }
            finally
            {
                timer.Dispose();
                java.lang.System.setOut(saved);
            }
            // ExceptionDispatchInfo keeps the stack trace of the assertion that failed inside act.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            return Encoding.UTF8.GetString(output.ToArray());
        }

        private static string RunRecordScreen(Action<classes.htrans> act)
        {
            // form.Tag holds the Java screen object behind the window, so act receives the htrans
            // whose fields and buttons it drives.
            return Run(() => classes.htrans.main(new string[0]), form => act((classes.htrans)form.Tag));
        }

        private static javax.swing.JTextField[] Fields(classes.htrans s)
        {
            return new[] { s.t2, s.t3, s.t4, s.t5, s.t6, s.t7, s.t8, s.t9, s.t10, s.t11, s.t12, s.t13, s.t14, s.t15, s.t16, s.t17, s.t18 };
        }

        /// <summary>
        /// Clicks the underlying WinForms button, so the screen's action handler runs as it would
        /// for a user's click.
        /// </summary>
        private static void Click(javax.swing.JButton button)
        {
            ((Forms.Button)button.control).PerformClick();
        }

        private static int Sql(string sql, params object[] values)
        {
            using (var con = new OdbcConnection("DSN=hi"))
            using (var cmd = new OdbcCommand(sql, con))
            {
                con.Open();
                // ODBC binds ? markers by position, so values bind in the order they are added and
                // the shared name "p" plays no part.
                foreach (object v in values) cmd.Parameters.AddWithValue("p", v);
                return cmd.ExecuteNonQuery();
            }
        }

        private static string[] Stored(string sno)
        {
            using (var con = new OdbcConnection("DSN=hi"))
            using (var cmd = new OdbcCommand("select * from form1 where sno=?", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("p", sno);
                using (OdbcDataReader r = cmd.ExecuteReader())
                {
                    // A null result means no row has that sno; tests use it to check that nothing
                    // was stored or that a row was deleted.
                    if (!r.Read()) return null;
                    return Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r.GetValue(i))).ToArray();
                }
            }
        }

        private static void Store(string[] row)
        {
            // The seventeen placeholders match form1's columns, so row must hold exactly that many
            // values, in column order.
            Sql("insert into form1 values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", row.Cast<object>().ToArray());
        }

        // Each test starts and ends with no record of its sno in the table.
        public ScreenTests()
        {
            // Clearing first removes a row left behind by an earlier run that stopped before its
            // Dispose.
            Dispose();
        }

        public void Dispose()
        {
            Sql("delete from form1 where sno=?", Sno);
        }

        [Fact]
        public void AddStoresTheRecord()
        {
            string output = RunRecordScreen(s =>
            {
                for (int i = 0; i < Row.Length; i++) Fields(s)[i].setText(Row[i]);
                // Each typed value shows: no label covers the middle of its field.
                foreach (Forms.Control field in Fields(s).Select(f => f.control))
                    Assert.Same(field, field.Parent.GetChildAtPoint(new System.Drawing.Point(field.Left + field.Width / 2, field.Top + field.Height / 2)));
                // The officer and client labels stand beside the fields stored in their columns (14 and 15).
                Forms.Control.ControlCollection controls = s.t2.control.Parent.Controls;
                // Labels are found by their exact text and compared by Top, so renaming a label or
                // moving it to another row fails the check.
                Assert.Equal(s.t15.control.Top, controls.Cast<Forms.Control>().Single(c => c.Text == "Development Officer Code").Top);
                Assert.Equal(s.t16.control.Top, controls.Cast<Forms.Control>().Single(c => c.Text == "Client Code").Top);
                Click(s.button1);
            });
            Assert.Contains(" insert into form1 values(", output);
            Assert.Equal(Row, Stored(Sno));
        }

        [Fact]
        public void AddOfTextInANumberFieldStoresNothingAndPrintsTheError()
        {
            string output = RunRecordScreen(s =>
            {
                for (int i = 0; i < Row.Length; i++) Fields(s)[i].setText(Row[i]);
                // Text in the second column makes the insert fail, so the error is printed and no
                // row is written.
                s.t3.setText("eleven");
                Click(s.button1);
            });
            Assert.Contains("Error detecting:java.sql.SQLException", output);
            Assert.Null(Stored(Sno));
        }

        [Fact]
        public void FindFillsTheFieldsFromTheRecord()
        {
            Store(Row);
            string[] shown = null;
            string output = RunRecordScreen(s =>
            {
                // The padded sno still finds the row, and t2 is refilled with the stored sno
                // without spaces, as the comparison with Row shows.
                s.t2.setText(" " + Sno + " ");
                Click(s.button3);
                shown = Fields(s).Select(f => f.getText()).ToArray();
            });
            Assert.Equal(Row, shown);
            Assert.Contains("Record Found..", output);
        }

        [Fact]
        public void FindOfAnAbsentSnoSaysNotFound()
        {
            string output = RunRecordScreen(s =>
            {
                s.t2.setText(Sno);
                Click(s.button3);
            });
            Assert.Contains("Record  Not Found..", output);
        }

        [Fact]
        public void AlterChangesTheRecord()
        {
            Store(Row);
            string output = RunRecordScreen(s =>
            {
                s.t2.setText(Sno);
                // Find loads every field first, so Alter writes back the whole row with only t4
                // and t18 changed.
                Click(s.button3);
                s.t4.setText("Fire");
                s.t18.setText("9100");
                Click(s.button2);
                // An sno that matches no row changes nothing and is not reported as modified.
                s.t2.setText("T-9002");
                Click(s.button2);
            });
            string[] expected = (string[])Row.Clone();
            expected[2] = "Fire";
            expected[16] = "9100";
            Assert.Equal(expected, Stored(Sno));
            // Exactly one message is expected, because the second Alter with an unmatched sno
            // prints none.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "Transaction Book Modified"));
        }

        [Fact]
        public void DeleteRemovesTheRecordAndBlanksTheFields()
        {
            Store(Row);
            string[] shown = null;
            string kept = null;
            string output = RunRecordScreen(s =>
            {
                s.t2.setText(Sno);
                // Delete is clicked without a Find first; it works from the sno in t2 alone.
                Click(s.button4);
                shown = Fields(s).Select(f => f.getText()).ToArray();
                // Deleting again finds no row: it is not reported as deleted and the form stays.
                s.t2.setText(Sno);
                Click(s.button4);
                kept = s.t2.getText();
            });
            Assert.Null(Stored(Sno));
            // After a delete the fields hold a single space rather than being empty.
            Assert.All(shown, text => Assert.Equal(" ", text));
            Assert.Equal(Sno, kept);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(output, "Record  is  deleted"));
        }

        [Fact]
        public void BrandedWindowOpensWithItsTitleAndIcon()
        {
            string title = null;
            System.Drawing.Color corner = default(System.Drawing.Color);
            // This window exits the program when it closes, so it is disposed rather than closed.
            Run(() => com.ikvm.runtime.belrerex.SetIconImage.main(new string[0]), form =>
            {
                Assert.True(form.Visible);
                title = form.Text;
                corner = form.Icon.ToBitmap().GetPixel(0, 0);
            }, closeByUser: false);
            Assert.Equal("DORVOVIA", title);
            // The colours are compared as ARGB values, because Color equality also compares names
            // and White is a named colour while GetPixel returns an unnamed one.
            Assert.Equal(System.Drawing.Color.White.ToArgb(), corner.ToArgb());
        }
    }
}
