/// <summary>
/// Where the code hides its own strings. SERT hands the text back as it is: nothing is decoded here.
/// </summary>
public static class Module1
{
    public static string SERT(string text, int key) => text;
}
