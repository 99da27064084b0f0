// Stands in for the drawing library's TextWindow, written from the calls in src/.
namespace Microsoft.SmallBasic.Library {
    /// <summary>
    /// The text window. Nothing in this replacement shows one.
    /// </summary>
    public static class TextWindow {
        public static void PauseIfVisible() {
            // No text window is ever showing here, so there is no key to wait for.
        }
    }
}
