/*
 * Provides static helpers that forward port-name lookup, text-to-number conversion and text
 * validation to the engine, casting each returned object to the declared type.
 */
using System.IO.Ports;

using BFDX.IO.Ports.Protocol_v1;

internal sealed class PortInvoker
{
    internal static bool TryGetPortName(ProSerialPort port, out string portName)
    {
        // Slot 1 starts null and stands in for the out parameter; the engine fills it, and it is
        // read back and cast to string after the call.
        object[] args = new object[] {port, null};
        bool result = (bool)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "e<Z&SNK'![", args);
        portName = (string)args[1];
        return result;
    }

    static int ToNumber(string text)
    {
        return (int)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "d$'ELNK'![", new object[] {text});
    }

    internal static bool TryValidate(string text)
    {
        return (bool)ResourceLoader.AcquireRuntimeEngine().Invoke(ResourceLoader.GetResourceStream(), "W/ut!NK'![", new object[] {text});
    }
}
