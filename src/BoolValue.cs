/// <summary>Holds one bool.</summary>
internal sealed class BoolValue : ValueBase
{
    /// <summary>
    /// Starts as false until SetValue runs; the flags inherited from ValueBase are stored
    /// separately.
    /// </summary>
    private bool value;

    public bool GetValue()
    {
        return value;
    }

    public void SetValue(bool newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Boolean;
    }
}
