using System;
using System.IO;
using System.Runtime.CompilerServices;

/// <summary>Provides the shared script engine and its embedded resource stream.</summary>
internal sealed class ResourceLoader
{
    /// <summary>The shared engine instance.</summary>
    private static Engine engine;

    /// <summary>The thread-bound resource stream.</summary>
    [ThreadStatic]
    private static Stream threadStream;

    /// <summary>Acquires a host around the shared engine, creating the engine on first use.</summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static ScriptHost AcquireRuntimeEngine()
    {
        if (engine != null)
            return new ScriptHost(engine);
        engine = new Engine();
        return new ScriptHost(engine);
    }

    /// <summary>Gets the embedded resource stream for the current thread.</summary>
    public static Stream GetResourceStream()
    {
        // The field is per thread, so each thread opens and keeps its own stream, and it is never
        // reopened or rewound here.
        if (threadStream != null)
            return threadStream;
        // Returns null when no resource by this name is embedded, and that null is cached only
        // until the next call retries.
        threadStream = typeof(ResourceLoader).Assembly.GetManifestResourceStream("1a059b1da9fe4698b49400b27ed7c167");
        return threadStream;
    }
}
