// Stand-in for java.awt (Component, Container, Window, Frame, Font, Color, Image, Toolkit, LayoutManager),
// java.awt.image.BufferedImage and java.awt.event (ActionEvent, ActionListener, WindowEvent, WindowListener,
// WindowAdapter): the members the code calls, handing on to Windows Forms and System.Drawing.
using System.Collections.Generic;
using Drawing = System.Drawing;
using Forms = System.Windows.Forms;

namespace java.awt
{
    // A component is a Windows Forms control; the control's Tag leads back to the component.
    public class Component : java.lang.Object
    {
        internal readonly Forms.Control control;

        internal Component(Forms.Control control)
        {
            this.control = control;
            control.Tag = this;
        }

        public void setBounds(int x, int y, int width, int height)
        {
            control.SetBounds(x, y, width, height);
        }

        public void setSize(int width, int height)
        {
            control.Size = new Drawing.Size(width, height);
        }

        public void setFont(Font font)
        {
            control.Font = font.font;
        }

        public void setForeground(Color color)
        {
            control.ForeColor = color.color;
        }

        public void requestFocus()
        {
            control.Focus();
        }

        public virtual void setVisible(bool visible)
        {
            control.Visible = visible;
        }
    }

    public interface LayoutManager
    {
    }

    public class Container : Component
    {
        internal Container(Forms.Control control) : base(control) { }

        // A Swing label is not opaque, but a Forms label paints its whole rectangle and a control added earlier
        // is drawn above later ones: each label goes below the container's other controls once it has a window.
        public Component add(Component component)
        {
            control.Controls.Add(component.control);
            if (component.control is Forms.Label) component.control.HandleCreated += (sender, e) => ((Forms.Control)sender).SendToBack();
            return component;
        }

        // Only the null layout is used: every component stands where its setBounds puts it, as in Windows Forms.
        public void setLayout(LayoutManager layout)
        {
        }
    }

    // A window is a form. As in AWT, asking to close it only tells the window listeners (and, for a JFrame,
    // runs its default close operation); the form closes when the window is disposed.
    public class Window : Container
    {
        private readonly List<@event.WindowListener> listeners = new List<@event.WindowListener>();
        private bool disposed, closing;

        internal Window(Forms.Form form) : base(form)
        {
            form.FormClosing += (sender, e) =>
            {
                if (disposed) return;
                closing = true;
                @event.WindowEvent ev = new @event.WindowEvent(this, @event.WindowEvent.WINDOW_CLOSING);
                foreach (@event.WindowListener listener in listeners.ToArray()) listener.windowClosing(ev);
                closeRequested();
                closing = false;
                e.Cancel = !disposed;
            };
        }

        internal Forms.Form form { get { return (Forms.Form)control; } }

        internal virtual void closeRequested() { }

        public void addWindowListener(@event.WindowListener listener)
        {
            listeners.Add(listener);
        }

        public void dispose()
        {
            if (disposed) return;
            disposed = true;
            if (closing) return;
            if (form.Visible) form.Close();
            else form.Dispose();
        }

        // Showing the first window runs the message loop until that window closes; later ones just show.
        public override void setVisible(bool visible)
        {
            if (!visible) form.Hide();
            else if (Forms.Application.MessageLoop) form.Show();
            else Forms.Application.Run(form);
        }

        public void setIconImage(Image image)
        {
            Drawing.Bitmap bitmap = image == null ? null : image.bitmap;
            form.Icon = bitmap == null ? null : Drawing.Icon.FromHandle(bitmap.GetHicon());
        }
    }

    public class Frame : Window
    {
        internal Frame(Forms.Form form) : base(form) { }

        public void setTitle(string title)
        {
            form.Text = title;
        }
    }

    public class Font : java.lang.Object
    {
        public const int BOLD = 1;
        public const int ITALIC = 2;
        internal readonly Drawing.Font font;

        // Java font sizes are points at 72 dots an inch, that is pixels.
        public Font(string name, int style, int size)
        {
            Drawing.FontStyle s = Drawing.FontStyle.Regular;
            if ((style & BOLD) != 0) s |= Drawing.FontStyle.Bold;
            if ((style & ITALIC) != 0) s |= Drawing.FontStyle.Italic;
            font = new Drawing.Font(name, size, s, Drawing.GraphicsUnit.Pixel);
        }
    }

    public class Color : java.lang.Object
    {
        public static readonly Color blue = new Color(Drawing.Color.Blue);
        internal readonly Drawing.Color color;

        private Color(Drawing.Color color)
        {
            this.color = color;
        }
    }

    // An image; its bitmap is null when the file could not be read, and such an image shows nothing.
    public class Image : java.lang.Object
    {
        internal readonly Drawing.Bitmap bitmap;

        internal Image(Drawing.Bitmap bitmap)
        {
            this.bitmap = bitmap;
        }

        internal static Drawing.Bitmap load(global::System.IO.Stream stream)
        {
            try
            {
                using (Drawing.Bitmap read = new Drawing.Bitmap(stream)) return new Drawing.Bitmap(read);
            }
            catch (global::System.ArgumentException)
            {
                return null;
            }
        }

        internal static Drawing.Bitmap load(string path)
        {
            if (!global::System.IO.File.Exists(path)) return null;
            using (global::System.IO.FileStream stream = global::System.IO.File.OpenRead(path)) return load(stream);
        }
    }

    public abstract class Toolkit : java.lang.Object
    {
        private static readonly Toolkit toolkit = new FormsToolkit();

        public static Toolkit getDefaultToolkit()
        {
            return toolkit;
        }

        public virtual Image getImage(string path)
        {
            return new Image(Image.load(path));
        }

        private sealed class FormsToolkit : Toolkit
        {
        }
    }
}

namespace java.awt.image
{
    public class BufferedImage : Image
    {
        internal BufferedImage(System.Drawing.Bitmap bitmap) : base(bitmap) { }
    }
}

namespace java.awt.@event
{
    public class ActionEvent : java.lang.Object
    {
        public const int ACTION_PERFORMED = 1001;
        private readonly string command;

        public ActionEvent(object source, int id, string command)
        {
            this.command = command;
        }

        public string getActionCommand()
        {
            return command;
        }
    }

    public interface ActionListener
    {
        void actionPerformed(ActionEvent e);
    }

    public class WindowEvent : java.lang.Object
    {
        public const int WINDOW_CLOSING = 201;

        public WindowEvent(Window window, int id) { }
    }

    public interface WindowListener
    {
        void windowClosing(WindowEvent e);
    }

    public abstract class WindowAdapter : java.lang.Object, WindowListener
    {
        public virtual void windowClosing(WindowEvent e) { }
    }
}
