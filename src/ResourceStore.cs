/// <summary>
/// Keeps a public jagged string table and forwards its static constructor, index parsing, an
/// availability check and string lookup to the engine. The static constructor's engine call runs
/// before the class is first used.
/// </summary>
internal sealed class ResourceStore
{
    public static string[][] stringTable;

    static ResourceStore()
    {
        ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "./JsbNK'![", null);
    }

    static int[] ParseIndices(string text)
    {
        return (int[])ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), ")t8lKNK'![", new object[] {text});
    }

    public static bool IsAvailable()
    {
        return (bool)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), ")Y]8QNK'![", null);
    }

    static string GetString(string text)
    {
        return (string)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "jRS=lNK'![", new object[] {text});
    }
}
