using System;
using System.Reflection;

/// <summary>Holds one method; as a native value it stands for that method's function pointer.</summary>
internal sealed class MethodBaseValue : ValueBase
{
    private MethodBase value;

    public void SetValue(MethodBase newValue)
    {
        value = newValue;
    }

    public IntPtr GetFunctionPointer()
    {
        return value.MethodHandle.GetFunctionPointer();
    }

    public override ValueKind GetKind()
    {
        return ValueKind.MethodBase;
    }
}
