/// <summary>
/// The program's entry point: it runs _SmallBasicProgram, which is no entry point itself.
/// </summary>
internal static class Start {
    [System.STAThread]
    private static void Main() {
        _SmallBasicProgram._Main();
    }
}
