/// <summary>Holds one uint.</summary>
internal sealed class UIntValue : ValueBase
{
    /// <summary>
    /// Unsigned 32-bit storage, range 0 through 4,294,967,295, starting at zero until SetValue is
    /// first called.
    /// </summary>
    private uint value;

    public uint GetValue()
    {
        return value;
    }

    public void SetValue(uint newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.UInt32;
    }
}
