/// <summary>Holds one object.</summary>
internal sealed class ObjectValue : ValueBase
{
    private object value;

    public object Payload()
    {
        return value;
    }

    /// <summary>
    /// The setting overload shares the getter's name; the parameter alone tells the two apart.
    /// </summary>
    public void Payload(object newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Object;
    }
}
