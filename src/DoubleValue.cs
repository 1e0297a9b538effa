/// <summary>Holds one double.</summary>
internal sealed class DoubleValue : ValueBase
{
    private double value;

    public double GetValue()
    {
        return value;
    }

    public void SetValue(double newValue)
    {
        value = newValue;
    }

    /// <summary>
    /// The reported kind tells code holding only a ValueBase that it may cast to DoubleValue and
    /// call GetValue.
    /// </summary>
    public override ValueKind GetKind()
    {
        return ValueKind.Double;
    }
}
