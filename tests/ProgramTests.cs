/*
 * Runs the program through its entry method and grabs the window's picture when the message loop
 * first goes idle. It then closes the window so the run returns, and checks the picture's size and
 * chosen pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Runs the program as its start does and reads the picture that its window shows.
/// </summary>
public sealed class ProgramTests {
    [Fact]
    public void DrawsLinesPixelsAndTextInA400By700Window() {
        Bitmap picture = null;
        EventHandler capture = null;
        capture = (sender, e) => {
            // The handler unhooks itself first, so idle events raised while the window closes
            // don't capture it again.
            Application.Idle -= capture;
            Form window = Application.OpenForms[0];
            picture = new Bitmap(window.ClientSize.Width, window.ClientSize.Height);
            window.DrawToBitmap(picture, new Rectangle(Point.Empty, window.ClientSize));
            window.Close();
        };
        // This must be attached before _Main, which returns only once the window has been closed.
        Application.Idle += capture;
        _SmallBasicProgram._Main();

        Assert.Equal(new Size(400, 700), picture.Size);
        Assert.Equal(Color.Red.ToArgb(), picture.GetPixel(20, 92).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), picture.GetPixel(350, 92).ToArgb());
        Assert.Equal(Color.Green.ToArgb(), picture.GetPixel(230, 45).ToArgb());
        Assert.NotEqual(Color.Red.ToArgb(), picture.GetPixel(20, 42).ToArgb());
        Assert.NotEqual(Color.White.ToArgb(), picture.GetPixel(20, 42).ToArgb());
        for (int x = 80; x <= 85; x++) {
            Assert.Equal((x <= 82 ? Color.Red : Color.Black).ToArgb(), picture.GetPixel(x, 500).ToArgb());
        }
        bool text = false;
        // This only checks that some pixel in the band is not white, not which text was drawn
        // there.
        for (int y = 375; y < 450; y++) {
            for (int x = 0; x < 400; x++) {
                text |= picture.GetPixel(x, y).ToArgb() != Color.White.ToArgb();
            }
        }
        Assert.True(text);
    }
}
