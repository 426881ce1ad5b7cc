// Stand-in for the library Microsoft.SmallBasic.Library: only the members this program calls, drawing with Windows Forms.
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        private string value;

        public static implicit operator Primitive(string value) => new Primitive { value = value };
        public static implicit operator Primitive(double value) => value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator string(Primitive primitive) => primitive.value;
        /// <summary>
        /// A non-numeric value throws here, unlike Small Basic, which reads it as zero.
        /// </summary>
        public static implicit operator double(Primitive primitive) => double.Parse(primitive.value, CultureInfo.InvariantCulture);
        /// <summary>
        /// Always adds as numbers here, unlike Small Basic, which joins non-numeric operands as
        /// text.
        /// </summary>
        public static Primitive operator +(Primitive a, Primitive b) => (double)a + (double)b;
        public static Primitive operator -(Primitive a, Primitive b) => (double)a - (double)b;
        public static Primitive operator <=(Primitive a, Primitive b) => ((double)a <= (double)b).ToString();
        public static Primitive operator >=(Primitive a, Primitive b) => ((double)a >= (double)b).ToString();
        public static bool ConvertToBoolean(Primitive primitive) => primitive.value == bool.TrueString;
    }

    public static class Math
    {
        internal static readonly System.Random random = new System.Random();

        public static Primitive GetRandomNumber(Primitive maxNumber) => random.Next((int)maxNumber) + 1;
    }

    public static class TextWindow
    {
        /// <summary>
        /// Never waits here, unlike Small Basic, which waits for a key press while the text window
        /// is visible.
        /// </summary>
        public static void PauseIfVisible() { }
    }

    public static class GraphicsWindow
    {
        private static readonly Form form;
        private static readonly Bitmap image = new Bitmap(SystemInformation.PrimaryMonitorSize.Width, SystemInformation.PrimaryMonitorSize.Height);
        private static readonly Graphics canvas = Graphics.FromImage(image);
        private static readonly Pen pen = new Pen(Color.Black);

        // The window's thread touches locals only: a static would wait for this constructor to end.
        static GraphicsWindow()
        {
            var shown = new ManualResetEvent(false);
            var window = new Form { BackColor = Color.White };
            var picture = image;
            window.Paint += (sender, e) => { lock (picture) e.Graphics.DrawImage(picture, 0, 0); };
            window.Shown += (sender, e) => shown.Set();
            Internal.SmallBasicApplication.window = new Thread(() =>
            {
                new System.Windows.Forms.Timer { Interval = 100, Enabled = true }.Tick += (sender, e) => window.Invalidate();
                Application.Run(window);
            });
            Internal.SmallBasicApplication.window.Start();
            shown.WaitOne();
            form = window;
        }

        public static Primitive Title { set => form.Invoke((MethodInvoker)(() => form.Text = value)); }
        public static Primitive Width { set => form.Invoke((MethodInvoker)(() => form.ClientSize = new Size((int)value, form.ClientSize.Height))); }
        public static Primitive Height { set => form.Invoke((MethodInvoker)(() => form.ClientSize = new Size(form.ClientSize.Width, (int)value))); }
        public static Primitive PenWidth { set => pen.Width = (float)value; }
        public static Primitive PenColor { set => pen.Color = ColorTranslator.FromHtml(value); }

        public static void DrawEllipse(Primitive x, Primitive y, Primitive width, Primitive height)
        {
            lock (image) canvas.DrawEllipse(pen, (float)x, (float)y, (float)width, (float)height);
        }

        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
        {
            lock (image) canvas.DrawLine(pen, (float)x1, (float)y1, (float)x2, (float)y2);
        }

        public static Primitive GetRandomColor() => "#" + Math.random.Next(0x1000000).ToString("X6");
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        internal static Thread window;

        public static void BeginProgram() { }

        public static void EndProgram() => window?.Join();
    }
}
