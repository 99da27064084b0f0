/// <summary>
/// Draws a fixed picture in a 400 by 700 graphics window: a fan of thin lines spreading from the
/// point (200, 350), then a band of thick lines from the same point toward the top, a short strip
/// of pixels and three words in different fonts. Everything runs once, top to bottom, in _Main. The
/// single field position is the counter for both loops and is reset between them. Pen color, pen
/// width and font settings apply only to drawing calls made after they are set.
/// </summary>
internal sealed class _SmallBasicProgram {
    /// <summary>
    /// Shared loop counter; the first loop leaves it at 91, and it is overwritten with 180 before
    /// the second loop.
    /// </summary>
    private static Microsoft.SmallBasic.Library.Primitive position;
    internal static void _Main() {
        // Paired with EndProgram at the end of _Main; all drawing happens between the two calls.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)700d;
        Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)400d;
        // The first loop runs for position 40 through 90 inclusive, 51 passes, so the line ends
        // run from y = 42 to y = 92.
        position = (Microsoft.SmallBasic.Library.Primitive)40d;
        while (true) {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(position <= (Microsoft.SmallBasic.Library.Primitive)90d)) {
                break;
            }
            // On the first pass this line uses whatever pen color was current before the loop; on
            // later passes it is Red, left over from the end of the previous pass.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)20d, position + (Microsoft.SmallBasic.Library.Primitive)2d);
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)"Blue";
            // Always Blue, because the color is switched just before this call; the lines toward x
            // = 350 mirror the ones toward x = 20.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)350d, position + (Microsoft.SmallBasic.Library.Primitive)2d);
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)"Red";
            position += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // The second loop runs for position 180 through 240, 61 lines ending at x = 182 to 242 on
        // y = 40.
        position = (Microsoft.SmallBasic.Library.Primitive)180d;
        while (true) {
            if (!Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(position <= (Microsoft.SmallBasic.Library.Primitive)240d)) {
                break;
            }
            Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)10d;
            // The first thick line is Red, carried over from the first loop; every later one is
            // Green.
            Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)350d, position + (Microsoft.SmallBasic.Library.Primitive)2d, (Microsoft.SmallBasic.Library.Primitive)40d);
            Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)"Green";
            position += (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        // One row at y = 500: pixels x = 80 to 82 are red and x = 83 to 85 are black.
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Red");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)81d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Red");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)82d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Red");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)83d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)84d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.SetPixel((Microsoft.SmallBasic.Library.Primitive)85d, (Microsoft.SmallBasic.Library.Primitive)500d, (Microsoft.SmallBasic.Library.Primitive)"Black");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Microsoft.SmallBasic.Library.Primitive)"Arial";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)25d;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontItalic = (Microsoft.SmallBasic.Library.Primitive)"False";
        // Each word gets its font set immediately before it is drawn at y = 375 with a bound width
        // of 350. The x positions 80, 180 and 200 are fixed numbers rather than measured widths,
        // so changing a word or font size does not shift the next word.
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Microsoft.SmallBasic.Library.Primitive)80d, (Microsoft.SmallBasic.Library.Primitive)375d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)"Seize");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Microsoft.SmallBasic.Library.Primitive)"Georgia";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)10d;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontItalic = (Microsoft.SmallBasic.Library.Primitive)"True";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Microsoft.SmallBasic.Library.Primitive)180d, (Microsoft.SmallBasic.Library.Primitive)375d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)" the");
        Microsoft.SmallBasic.Library.GraphicsWindow.FontName = (Microsoft.SmallBasic.Library.Primitive)"Courier New";
        Microsoft.SmallBasic.Library.GraphicsWindow.FontSize = (Microsoft.SmallBasic.Library.Primitive)40d;
        Microsoft.SmallBasic.Library.GraphicsWindow.FontItalic = (Microsoft.SmallBasic.Library.Primitive)"True";
        Microsoft.SmallBasic.Library.GraphicsWindow.DrawBoundText((Microsoft.SmallBasic.Library.Primitive)200d, (Microsoft.SmallBasic.Library.Primitive)375d, (Microsoft.SmallBasic.Library.Primitive)350d, (Microsoft.SmallBasic.Library.Primitive)" Day");
        Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
        // Closes the program started by BeginProgram after the optional pause.
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
    }
}
