/// <summary>Holds one ushort.</summary>
internal sealed class UShortValue : ValueBase
{
    private ushort value;

    public ushort GetValue()
    {
        return value;
    }

    public void SetValue(ushort newValue)
    {
        value = newValue;
    }

    /// <summary>
    /// Kind UInt16 names the unsigned 16-bit type, holding 0 through 65535, distinct from
    /// ShortValue's Int16.
    /// </summary>
    public override ValueKind GetKind()
    {
        return ValueKind.UInt16;
    }
}
