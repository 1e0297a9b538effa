/// <summary>Holds one long.</summary>
internal sealed class Int64Value : ValueBase
{
    /// <summary>
    /// A default instance holds zero; SetValue replaces it with any long, negative values included.
    /// </summary>
    private long value;

    public long GetValue()
    {
        return value;
    }

    public void SetValue(long newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Int64;
    }
}
