/// <summary>
/// The entry point: runs the Small Basic program, which loops until its input ends.
/// </summary>
internal static class Start
{
    private static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
