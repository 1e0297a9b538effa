internal sealed class ResourceStore
{
    public static string[][] stringTable;

    /// <summary>
    /// Runs once, before the first use of any member. If it throws, later access fails with
    /// TypeInitializationException.
    /// </summary>
    static ResourceStore()
    {
        ResourceLoader.GetScriptHost().Run(ResourceLoader.GetScriptStream(), "./JsbNK'![", null);
    }

    static int[] ParseIndices(string text)
    {
        object[] args = new object[] {text};
        // The routine must return an int array or null, otherwise the cast throws.
        int[] indices = (int[])ResourceLoader.GetScriptHost().Invoke(ResourceLoader.GetScriptStream(), ")t8lKNK'![", args);
        return indices;
    }

    public static bool IsAvailable()
    {
        return (bool)ResourceLoader.GetScriptHost().Invoke(ResourceLoader.GetScriptStream(), ")Y]8QNK'![", null);
    }

    static string GetString(string text)
    {
        object[] args = new object[] {text};
        string result = (string)ResourceLoader.GetScriptHost().Invoke(ResourceLoader.GetScriptStream(), "jRS=lNK'![", args);
        return result;
    }
}
