// Stands in for the drawing library's SmallBasicApplication, written from the calls in src/.
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library.Internal {
    /// <summary>
    /// Brackets the program's run.
    /// </summary>
    public static class SmallBasicApplication {
        public static void BeginProgram() {
            // The graphics window makes itself on first use, so there is nothing to set up here.
        }
        public static void EndProgram() {
            // Shows the graphics window and returns once the user has closed it.
            Application.Run(GraphicsWindow.Window);
        }
    }
}
