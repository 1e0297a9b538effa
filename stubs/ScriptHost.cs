using System.IO;

/// <summary>
/// Stand-in for the script engine's host, which would run the entry named by a key from the
/// embedded script resource. That engine and resource are not part of this source, so Run runs
/// nothing and Invoke returns null, whatever the key.
/// </summary>
internal sealed class ScriptHost
{
    public ScriptHost(Engine engine)
    {
    }

    public void Run(Stream stream, string key, object[] args)
    {
    }

    public object Invoke(Stream stream, string key, object[] args)
    {
        return null;
    }
}
