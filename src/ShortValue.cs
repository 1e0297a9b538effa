/// <summary>Holds one short.</summary>
internal sealed class ShortValue : ValueBase
{
    private short value;

    /// <summary>
    /// Getter and setter are both named Value and differ only by parameter, like ObjectValue's
    /// Payload.
    /// </summary>
    public short Value()
    {
        return value;
    }

    public void Value(short newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Int16;
    }
}
