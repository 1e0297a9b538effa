/*
 * Stores one unsigned pointer-sized integer, whose width follows the process bitness, behind get
 * and set methods, reporting kind UIntPtr.
 */
using System;

/// <summary>Holds one native unsigned pointer-sized integer.</summary>
internal sealed class NativeUIntValue : ValueBase
{
    private UIntPtr value;

    public UIntPtr GetNativeValue()
    {
        return value;
    }

    public void SetNativeValue(UIntPtr newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.UIntPtr;
    }
}
