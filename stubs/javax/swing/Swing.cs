// Stand-in for javax.swing (JFrame, JComponent, AbstractButton, JButton, JLabel, JTextComponent, JTextField,
// JComboBox, JOptionPane, ImageIcon): the members the code calls, handing on to Windows Forms.
using System.Collections.Generic;
using java.awt;
using java.awt.@event;
using Forms = System.Windows.Forms;

namespace javax.swing
{
    public class JFrame : Frame
    {
        public const int EXIT_ON_CLOSE = 3;
        private const int HIDE_ON_CLOSE = 1;
        private int closeOperation = HIDE_ON_CLOSE;
        private readonly Container contentPane;

        public JFrame() : base(new Forms.Form())
        {
            contentPane = new Container(new Forms.Panel { Dock = Forms.DockStyle.Fill });
            add(contentPane);
        }

        public Container getContentPane()
        {
            return contentPane;
        }

        public void setDefaultCloseOperation(int operation)
        {
            closeOperation = operation;
        }

        internal override void closeRequested()
        {
            if (closeOperation == HIDE_ON_CLOSE) setVisible(false);
            else if (closeOperation == EXIT_ON_CLOSE) java.lang.System.exit(0);
        }
    }

    public abstract class JComponent : Container
    {
        private static Forms.ToolTip toolTips;

        // Like every AWT component, it starts with no size; under a null layout it shows once setBounds sizes it.
        internal JComponent(Forms.Control control) : base(control)
        {
            control.Size = System.Drawing.Size.Empty;
        }

        public void setToolTipText(string text)
        {
            if (toolTips == null) toolTips = new Forms.ToolTip();
            toolTips.SetToolTip(control, text);
        }
    }

    public abstract class AbstractButton : JComponent
    {
        private readonly List<ActionListener> listeners = new List<ActionListener>();

        // A click tells the action listeners, with the button's text as the action command.
        internal AbstractButton(Forms.ButtonBase button) : base(button)
        {
            button.Click += (sender, e) =>
            {
                ActionEvent ev = new ActionEvent(this, ActionEvent.ACTION_PERFORMED, button.Text);
                foreach (ActionListener listener in listeners.ToArray()) listener.actionPerformed(ev);
            };
        }

        public void addActionListener(ActionListener listener)
        {
            listeners.Add(listener);
        }
    }

    public class JButton : AbstractButton
    {
        public JButton(string text) : base(new Forms.Button { Text = text }) { }
    }

    public class JLabel : JComponent
    {
        public JLabel(string text) : base(new Forms.Label { Text = text }) { }
    }

    public abstract class JTextComponent : JComponent
    {
        internal JTextComponent(Forms.TextBoxBase box) : base(box) { }

        public string getText()
        {
            return control.Text;
        }

        public void setText(string text)
        {
            control.Text = text;
        }
    }

    public class JTextField : JTextComponent
    {
        public JTextField() : base(new Forms.TextBox { AutoSize = false }) { }
    }

    // Only the type: the record screen declares a field of it and never makes one.
    public class JComboBox : java.lang.Object
    {
    }

    public class JOptionPane : java.lang.Object
    {
        // With DORVOVIA_DIALOGS=print in the environment (tests, runs with no one at the screen), the message
        // is printed on System.out instead of waiting in a message box for OK.
        public static void showMessageDialog(Component parent, object message)
        {
            string text = java.lang.Object.instancehelper_toString(message);
            if (global::System.Environment.GetEnvironmentVariable("DORVOVIA_DIALOGS") == "print") java.lang.System.@out.println(text);
            else Forms.MessageBox.Show(text, "Message", Forms.MessageBoxButtons.OK, Forms.MessageBoxIcon.Information);
        }
    }

    public class ImageIcon : java.lang.Object
    {
        private readonly Image image;

        public ImageIcon(string path)
        {
            image = Toolkit.getDefaultToolkit().getImage(path);
        }

        public Image getImage()
        {
            return image;
        }
    }
}
