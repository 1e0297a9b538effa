/*
 * Stores a single BigInteger, zero until set, behind get and set methods and reports its kind as
 * ValueKind.BigInteger.
 */
using System.Numerics;

/// <summary>Holds one BigInteger.</summary>
internal sealed class BigIntegerBox : ValueBase
{
    private BigInteger value;

    public BigInteger GetValue()
    {
        return value;
    }

    public void SetValue(BigInteger newValue)
    {
        value = newValue;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.BigInteger;
    }
}
