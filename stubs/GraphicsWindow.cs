// Stands in for the drawing library's GraphicsWindow, written from the calls in src/: it draws with
// System.Drawing into a bitmap that a Windows Forms window shows.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library {
    /// <summary>
    /// The program's graphics window. Each pen and font setting stays until it is set again.
    /// </summary>
    public static class GraphicsWindow {
        internal static readonly Form Window = new Form { Text = "Graphics Window", BackColor = Color.White, ClientSize = new Size(640, 480), BackgroundImageLayout = ImageLayout.None };
        private static Bitmap canvas = new Bitmap(640, 480);
        private static readonly Pen pen = new Pen(Color.Black, 1);
        private static string fontName = "Tahoma";
        private static float fontSize = 12;
        private static bool fontItalic;
        public static Primitive Height {
            set { Resize(canvas.Width, (int)value.ToNumber()); }
        }
        public static Primitive Width {
            set { Resize((int)value.ToNumber(), canvas.Height); }
        }
        public static Primitive PenColor {
            // Only color names are read in this stub; Small Basic also takes "#RRGGBB" strings,
            // which this stub does not parse.
            set { pen.Color = Color.FromName(value.ToString()); }
        }
        public static Primitive PenWidth {
            set { pen.Width = (float)value.ToNumber(); }
        }
        public static Primitive FontName {
            set { fontName = value.ToString(); }
        }
        public static Primitive FontSize {
            set { fontSize = (float)value.ToNumber(); }
        }
        public static Primitive FontItalic {
            set { fontItalic = Primitive.ConvertToBoolean(value); }
        }
        public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2) {
            using (Graphics graphics = Graphics.FromImage(canvas)) {
                graphics.DrawLine(pen, (float)x1.ToNumber(), (float)y1.ToNumber(), (float)x2.ToNumber(), (float)y2.ToNumber());
            }
            Window.Invalidate();
        }
        public static void SetPixel(Primitive x, Primitive y, Primitive color) {
            canvas.SetPixel((int)x.ToNumber(), (int)y.ToNumber(), Color.FromName(color.ToString()));
            Window.Invalidate();
        }
        public static void DrawBoundText(Primitive x, Primitive y, Primitive width, Primitive text) {
            using (Graphics graphics = Graphics.FromImage(canvas))
            using (Font font = new Font(fontName, fontSize, fontItalic ? FontStyle.Italic : FontStyle.Regular, GraphicsUnit.Pixel)) {
                RectangleF bounds = new RectangleF((float)x.ToNumber(), (float)y.ToNumber(), (float)width.ToNumber(), canvas.Height);
                // Text is always drawn in black here, unlike Small Basic, which draws it in
                // GraphicsWindow.BrushColor; this stub has no BrushColor.
                graphics.DrawString(text.ToString(), font, Brushes.Black, bounds);
            }
            Window.Invalidate();
        }
        private static void Resize(int width, int height) {
            Bitmap old = canvas;
            canvas = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(canvas)) {
                graphics.DrawImageUnscaled(old, 0, 0);
            }
            old.Dispose();
            Window.ClientSize = canvas.Size;
            Window.BackgroundImage = canvas;
        }
    }
}
