/// <summary>Holds one float.</summary>
internal sealed class FloatValue : ValueBase
{
    private float value;

    public float GetValue()
    {
        return value;
    }

    public void SetValue(float newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        // The float kind is named Single in ValueKind, after System.Single, which float aliases in
        // C#.
        return ValueKind.Single;
    }
}
