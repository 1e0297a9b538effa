/// <summary>Holds one sbyte.</summary>
internal sealed class SByteValue : ValueBase
{
    /// <summary>
    /// Holds a signed byte, so the range is -128 through 127; it starts at zero.
    /// </summary>
    private sbyte value;

    public sbyte GetValue()
    {
        return value;
    }

    public void SetValue(sbyte newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.SByte;
    }
}
