/*
 * Provides a Swing form for keeping rows of a form1 database table. The constructor lays out
 * labelled text fields and four buttons at fixed pixel positions, then opens a JDBC connection
 * through the ODBC bridge. actionPerformed runs the Find, Alter, Add or Delete query for whichever
 * button was pressed. Fields t2 through t18 map in order to the table's 17 columns, and t2 holds
 * the sno key that Find, Alter and Delete match on. Every handler uses the one connection opened
 * in the constructor, and WindowCloser disposes the frame when the user closes it.
 */
using IKVM.Runtime;

using java.awt;
using java.awt.@event;
using java.sql;

using javax.swing;

namespace classes
{
	/// <summary>
	/// Window listener that disposes its owning frame when the close box is pressed, releasing the
	/// frame's native resources.
	/// </summary>
	internal sealed class WindowCloser : WindowAdapter
	{
		internal htrans owner;

		internal WindowCloser(htrans owner)
		{
			this.owner = owner;
		}

		public override void windowClosing(WindowEvent e)
		{
			owner.dispose();
		}
	}

	/// <summary>
	/// The form window listens to its own four buttons, so every click arrives at actionPerformed.
	/// </summary>
	public class htrans : JFrame, ActionListener
	{
		public htrans()
		{
			// A null layout means each component shows only where its setBounds call puts it, in
			// pixels from the content pane's top-left corner, and a component without bounds stays
			// zero-sized.
			getContentPane().setLayout(null);
			JLabel titleLabel = new JLabel("New Record Entry");
			titleLabel.setFont(new Font("Monotype Corsiva", Font.BOLD | Font.ITALIC, 50));
			titleLabel.setBounds(75, 25, 400, 60);
			getContentPane().add(titleLabel);
			JLabel snoLabel = new JLabel("SNO");
			JLabel officeCodeLabel = new JLabel("Office Code");
			JLabel policyTypeLabel = new JLabel("Policy Type");
			JLabel policyYearNoLabel = new JLabel("Policy Yr/No");
			JLabel previousPolicyLabel = new JLabel("Previous Policy Yr/No");
			JLabel covernoteNumberLabel = new JLabel("Convernote Number");
			JLabel endtYearNoLabel = new JLabel("Endt Yr/No");
			JLabel endtEffectLabel = new JLabel("Endt Effect From/To");
			JLabel covernoteDateLabel = new JLabel("Convernote Date");
			JLabel clientCodeLabel = new JLabel("Client Code");
			JLabel developmentOfficerLabel = new JLabel("Development Officer Code");
			JLabel agencyCodeLabel = new JLabel("Agency  Code");
			JLabel totalPremiumLabel = new JLabel("Total Premium");
			button1 = new JButton("Add");
			button1.setForeground(Color.blue);
			button1.setFont(new Font("Monotype Corsiva", Font.BOLD | Font.ITALIC, 20));
			button2 = new JButton("Alter");
			button2.setForeground(Color.blue);
			button2.setFont(new Font("Lucida Console", Font.BOLD | Font.ITALIC, 10));
			button3 = new JButton("Find");
			button3.setForeground(Color.blue);
			button3.setFont(new Font("Lucida Console", Font.BOLD | Font.ITALIC, 10));
			button4 = new JButton("Delete");
			button4.setForeground(Color.blue);
			button4.setFont(new Font("Lucida Console", Font.BOLD | Font.ITALIC, 10));
			// Fields t2 to t18 are both the input for Add and Alter and the display for Find, and
			// their order follows the table's column order.
			t2 = new JTextField();
			t3 = new JTextField();
			t4 = new JTextField();
			t5 = new JTextField();
			t6 = new JTextField();
			t7 = new JTextField();
			t8 = new JTextField();
			t9 = new JTextField();
			t10 = new JTextField();
			t101 = new JTextField();
			t11 = new JTextField();
			t12 = new JTextField();
			t13 = new JTextField();
			t14 = new JTextField();
			t15 = new JTextField();
			t16 = new JTextField();
			t17 = new JTextField();
			t18 = new JTextField();
			endtEffectLabel.setBounds(350, 170, 200, 20);
			snoLabel.setBounds(25, 150, 120, 20);
			officeCodeLabel.setBounds(25, 200, 120, 20);
			policyTypeLabel.setBounds(25, 240, 120, 20);
			policyYearNoLabel.setBounds(25, 310, 120, 20);
			previousPolicyLabel.setBounds(25, 410, 120, 20);
			covernoteNumberLabel.setBounds(25, 490, 120, 20);
			endtYearNoLabel.setBounds(400, 90, 200, 20);
			covernoteDateLabel.setBounds(370, 250, 200, 20);
			clientCodeLabel.setBounds(400, 350, 200, 20);
			developmentOfficerLabel.setBounds(330, 300, 200, 20);
			agencyCodeLabel.setBounds(400, 400, 200, 20);
			totalPremiumLabel.setBounds(400, 450, 200, 20);
			// The left column holds t2 to t9 at x 160 and the right column holds t10 to t18 at x
			// 500, each 150 by 30 pixels. The buttons sit at x 670 and are 100 wide, so they end
			// at 770, inside the 800-pixel frame width set in main.
			t2.setBounds(160, 150, 150, 30);
			t3.setBounds(160, 200, 150, 30);
			t4.setBounds(160, 240, 150, 30);
			t5.setBounds(160, 290, 150, 30);
			t6.setBounds(160, 340, 150, 30);
			t7.setBounds(160, 390, 150, 30);
			t8.setBounds(160, 440, 150, 30);
			t9.setBounds(160, 490, 150, 30);
			t10.setBounds(500, 50, 150, 30);
			t11.setBounds(500, 100, 150, 30);
			t12.setBounds(500, 150, 150, 30);
			t13.setBounds(500, 200, 150, 30);
			t14.setBounds(500, 250, 150, 30);
			t15.setBounds(500, 300, 150, 30);
			t16.setBounds(500, 350, 150, 30);
			t17.setBounds(500, 400, 150, 30);
			t18.setBounds(500, 450, 150, 30);
			t2.setToolTipText("2");
			t3.setToolTipText("3");
			t4.setToolTipText("4");
			t5.setToolTipText("5");
			t6.setToolTipText("6");
			t7.setToolTipText("7");
			t8.setToolTipText("8");
			t9.setToolTipText("9");
			t10.setToolTipText("10");
			t11.setToolTipText("11");
			t12.setToolTipText("12");
			t13.setToolTipText("13");
			t14.setToolTipText("14");
			t15.setToolTipText("15");
			t16.setToolTipText("16");
			t17.setToolTipText("17");
			t18.setToolTipText("18");
			button1.setBounds(670, 70, 100, 35);
			button1.setToolTipText("Add");
			button2.setBounds(670, 170, 100, 35);
			button2.setToolTipText("Alter");
			button3.setBounds(670, 270, 100, 35);
			button3.setToolTipText("Find");
			button4.setBounds(670, 370, 100, 35);
			button4.setToolTipText("Delete");
			getContentPane().add(endtEffectLabel);
			getContentPane().add(snoLabel);
			getContentPane().add(officeCodeLabel);
			getContentPane().add(policyTypeLabel);
			getContentPane().add(policyYearNoLabel);
			getContentPane().add(previousPolicyLabel);
			getContentPane().add(covernoteNumberLabel);
			getContentPane().add(endtYearNoLabel);
			getContentPane().add(covernoteDateLabel);
			getContentPane().add(clientCodeLabel);
			getContentPane().add(developmentOfficerLabel);
			getContentPane().add(agencyCodeLabel);
			getContentPane().add(totalPremiumLabel);
			getContentPane().add(t101);
			getContentPane().add(t2);
			getContentPane().add(t3);
			getContentPane().add(t4);
			getContentPane().add(t5);
			getContentPane().add(t6);
			getContentPane().add(t7);
			getContentPane().add(t8);
			getContentPane().add(t9);
			getContentPane().add(t10);
			getContentPane().add(t11);
			getContentPane().add(t12);
			getContentPane().add(t13);
			getContentPane().add(t14);
			getContentPane().add(t15);
			getContentPane().add(t16);
			getContentPane().add(t17);
			getContentPane().add(t18);
			getContentPane().add(button1);
			// Registering this frame as the listener routes each button to actionPerformed, which
			// tells the buttons apart by their action command, the button's text.
			button1.addActionListener(this);
			getContentPane().add(button2);
			button2.addActionListener(this);
			getContentPane().add(button3);
			button3.addActionListener(this);
			getContentPane().add(button4);
			button4.addActionListener(this);
			try
			{
				// Loading the JDBC-ODBC bridge driver by name registers it with DriverManager,
				// which then resolves the jdbc:odbc:hi URL to the ODBC data source named hi.
				java.lang.Class.forName("sun.jdbc.odbc.JdbcOdbcDriver");
				con = DriverManager.getConnection("jdbc:odbc:hi");
				stmt = con.createStatement();
				stmt1 = con.createStatement();
				// With auto-commit on, every executeUpdate in actionPerformed is committed at
				// once, and there is no rollback across steps.
				con.setAutoCommit(true);
			}
			catch (System.Exception ex)
			{
				// An exception that maps to java.lang.Exception is printed and construction
				// continues, leaving con null if the connection failed. Anything that does not map
				// is rethrown unchanged.
				java.lang.Exception error = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (error == null)
				{
					throw;
				}
				java.lang.System.@out.println(new java.lang.StringBuilder().append("sorri sorri insititute error:").append((object)error).toString());
			}
			addWindowListener(new WindowCloser(this));
		}

		/// <summary>
		/// The four command checks are separate ifs, but a command string matches at most one of
		/// them. Each branch prepares its own statement on the shared connection and reports
		/// failures only on standard output.
		/// </summary>
		public virtual void actionPerformed(ActionEvent ae)
		{
			string actionCommand = ae.getActionCommand();
			if (actionCommand == "Find")
			{
				try
				{
					// The key is trimmed so that, for example, " 101 " finds the row with sno 101,
					// and the trimmed value is also kept in ss.
					ss = java.lang.String.instancehelper_trim(t2.getText());
					PreparedStatement query = con.prepareStatement("Select * From form1 Where sno=?");
					query.setString(1, ss);
					rs1 = query.executeQuery();
					// Only the first matching row is shown, and result columns 1 to 17 go to t2 to
					// t18 in order, so column 9 goes to t10.
					if (rs1.next())
					{
						t2.setText(java.lang.String.valueOf((object)rs1.getString(1)));
						// getInt returns 0 for an SQL NULL, so a missing numeric value shows as 0.
						// The getString columns 1, 3 and 13 pass through String.valueOf, which
						// shows a null as the text null.
						t3.setText(java.lang.String.valueOf(rs1.getInt(2)));
						t4.setText(java.lang.String.valueOf((object)rs1.getString(3)));
						t5.setText(java.lang.String.valueOf(rs1.getInt(4)));
						t6.setText(java.lang.String.valueOf(rs1.getInt(5)));
						t7.setText(java.lang.String.valueOf(rs1.getInt(6)));
						t8.setText(java.lang.String.valueOf(rs1.getInt(7)));
						t9.setText(java.lang.String.valueOf(rs1.getInt(8)));
						t10.setText(java.lang.String.valueOf(rs1.getInt(9)));
						t11.setText(java.lang.String.valueOf(rs1.getInt(10)));
						t12.setText(java.lang.String.valueOf(rs1.getInt(11)));
						t13.setText(java.lang.String.valueOf(rs1.getInt(12)));
						t14.setText(java.lang.String.valueOf((object)rs1.getString(13)));
						t15.setText(java.lang.String.valueOf(rs1.getInt(14)));
						t16.setText(java.lang.String.valueOf(rs1.getInt(15)));
						t17.setText(java.lang.String.valueOf(rs1.getInt(16)));
						t18.setText(java.lang.String.valueOf(rs1.getInt(17)));
						JOptionPane.showMessageDialog(null, "Record Found..");
					}
					else
					{
						JOptionPane.showMessageDialog(null, "Record  Not Found..");
					}
				}
				catch (System.Exception ex)
				{
					java.lang.Exception error = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (error == null)
					{
						throw;
					}
					java.lang.System.@out.println((object)error);
				}
			}
			if (actionCommand == "Alter")
			{
				// Stays 0 when the update throws, so the success message is then skipped.
				int altered = 0;
				try
				{
					// Parameters 1 to 17 set every column from t2 to t18, and parameter 18 is the
					// sno key matched in the WHERE clause, also taken from t2.
					PreparedStatement update = con.prepareStatement("Update form1 Set sno=?,OfficeCode=?,PolicyType=?,Policyyr=?,PolicyNo=?,PreviusPolicyYr=?,PreviousPolicyno=?,ConvernoteNumber=?,EndtYr=?,EndtNo=?,EndtEffectFrom=?,EndtEffectTo=?,ConvernoteDate=?,DevelopmentOfficerCode=?,ClientCode=?,AgentCode=?,TotalPremium=?  Where sno=?");
					update.setString(1, java.lang.String.instancehelper_trim(t2.getText()));
					// parseInt throws NumberFormatException for empty, space-padded or non-numeric
					// text such as "" or "12a", and for values outside the int range. The catch
					// then prints it and no row changes.
					update.setInt(2, java.lang.Integer.parseInt(t3.getText()));
					update.setString(3, java.lang.String.instancehelper_trim(t4.getText()));
					update.setInt(4, java.lang.Integer.parseInt(t5.getText()));
					update.setInt(5, java.lang.Integer.parseInt(t6.getText()));
					update.setInt(6, java.lang.Integer.parseInt(t7.getText()));
					update.setInt(7, java.lang.Integer.parseInt(t8.getText()));
					update.setInt(8, java.lang.Integer.parseInt(t9.getText()));
					update.setInt(9, java.lang.Integer.parseInt(t10.getText()));
					update.setInt(10, java.lang.Integer.parseInt(t11.getText()));
					update.setInt(11, java.lang.Integer.parseInt(t12.getText()));
					update.setInt(12, java.lang.Integer.parseInt(t13.getText()));
					update.setString(13, java.lang.String.instancehelper_trim(t14.getText()));
					update.setInt(14, java.lang.Integer.parseInt(t15.getText()));
					update.setInt(15, java.lang.Integer.parseInt(t16.getText()));
					update.setInt(16, java.lang.Integer.parseInt(t17.getText()));
					update.setInt(17, java.lang.Integer.parseInt(t18.getText()));
					// Unlike parameter 1, the WHERE key is not trimmed, so it matches a stored sno
					// only character for character.
					update.setString(18, t2.getText());
					// executeUpdate returns the number of rows changed, and 0 means no row had
					// that sno.
					altered = update.executeUpdate();
				}
				catch (System.Exception ex)
				{
					java.lang.Exception error = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (error == null)
					{
						throw;
					}
					java.lang.System.@out.println((object)error);
				}
				// Shown only when the update matched a row.
				if (altered > 0)
					JOptionPane.showMessageDialog(null, "Transaction Book Modified...");
			}
			if (actionCommand == "Add")
			{
				// The positional insert supplies all 17 columns of form1 in the table's own column
				// order, so t2 to t18 must line up with it.
				string text = "insert into form1 values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";
				try
				{
					PreparedStatement insert = con.prepareStatement(text);
					insert.setString(1, java.lang.String.instancehelper_trim(t2.getText()));
					// Every value is bound as a string, even those Alter binds as int, and
					// converting them to the column types is left to the driver and database.
					insert.setString(2, t3.getText());
					insert.setString(3, java.lang.String.instancehelper_trim(t4.getText()));
					insert.setString(4, t5.getText());
					insert.setString(5, t6.getText());
					insert.setString(6, t7.getText());
					insert.setString(7, t8.getText());
					insert.setString(8, t9.getText());
					insert.setString(9, t10.getText());
					insert.setString(10, t11.getText());
					insert.setString(11, t12.getText());
					insert.setString(12, t13.getText());
					insert.setString(13, java.lang.String.instancehelper_trim(t14.getText()));
					insert.setString(14, t15.getText());
					insert.setString(15, t16.getText());
					insert.setString(16, t17.getText());
					insert.setString(17, t18.getText());
					insert.executeUpdate();
					// This prints the statement text with its placeholders, not the values
					// inserted, and only after executeUpdate returned without error.
					java.lang.System.@out.println(new java.lang.StringBuilder().append(" ").append(text).toString());
				}
				catch (System.Exception ex)
				{
					java.lang.Exception error = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (error == null)
					{
						throw;
					}
					java.lang.System.@out.println(new java.lang.StringBuilder().append("Error detecting:").append((object)error).toString());
				}
				// Focus goes back to the sno field whether or not the insert succeeded.
				t2.requestFocus();
			}
			if (actionCommand == "Delete")
			{
				// Stays 0 on failure or when no row matched, so the fields are then left as they
				// are.
				int deleted = 0;
				try
				{
					ss = java.lang.String.instancehelper_trim(t2.getText());
					PreparedStatement delete = con.prepareStatement("Delete From form1 Where sno=?");
					delete.setString(1, ss);
					deleted = delete.executeUpdate();
				}
				catch (System.Exception ex)
				{
					java.lang.Exception error = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
					if (error == null)
					{
						throw;
					}
					java.lang.System.@out.println((object)error);
				}
				// The fields are blanked and the message shown only when the delete removed a row.
				if (deleted > 0)
				{
					JTextField[] fields = { t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12, t13, t14, t15, t16, t17, t18 };
					foreach (JTextField field in fields)
					{
						// Each field is set to a single space rather than emptied, so a following
						// Find trims it to an empty key and a following Alter fails to parse it.
						field.setText(" ");
					}
					JOptionPane.showMessageDialog(null, "Record  is  deleted..");
				}
			}
		}

		/// <summary>
		/// Builds the form, sizes it to 800 by 600 to fit the fixed layout, and shows it.
		/// </summary>
		public static void main(string[] strarr)
		{
			htrans htrans = new htrans();
			htrans.setSize(800, 600);
			htrans.setVisible(true);
		}

		internal JTextField t1;

		internal JTextField t2;

		internal JTextField t3;

		internal JTextField t4;

		internal JTextField t5;

		internal JTextField t6;

		internal JTextField t7;

		internal JTextField t8;

		internal JTextField t9;

		internal JTextField t10;

		internal JTextField t11;

		internal JTextField t12;

		internal JTextField t13;

		internal JTextField t14;

		internal JTextField t15;

		internal JTextField t16;

		internal JTextField t17;

		internal JTextField t18;

		internal JTextField t19;

		internal JTextField t101;

		internal JButton button1;

		internal JButton button2;

		internal JButton button3;

		internal JButton button4;

		internal JComboBox combo1;

		internal ResultSet rs;

		/// <summary>
		/// Result set of the most recent Find.
		/// </summary>
		internal ResultSet rs1;

		/// <summary>
		/// Trimmed sno from the most recent Find or Delete.
		/// </summary>
		internal string ss;

		/// <summary>
		/// Shared connection opened in the constructor, or null if opening it failed.
		/// </summary>
		internal Connection con;

		internal Statement stmt;

		internal Statement stmt1;

		internal string s;

		internal bool t;
	}
}
