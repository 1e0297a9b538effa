/*
 * Holds one ulong and converts values into it the way ByteValue does. Assign(object) casts boxed
 * signed and floating numbers and sends anything else to Convert.ToUInt64. Assign(ValueBase)
 * dispatches on GetKind to the matching holder class, and Clone copies the value with its flags.
 */
using System;

/// <summary>
/// Holds one ulong. GetKind reports ValueKind.UInt64, and the Assign switches in other holders cast
/// that kind to this class.
/// </summary>
internal sealed class UlongValue : ValueBase
{
    private ulong value;

    public ulong GetValue()
    {
        return value;
    }

    public void SetValue(ulong newValue)
    {
        value = newValue;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    public override void Assign(object source)
    {
        // Signed sources are cast, so in an unchecked context -1 becomes 18446744073709551615
        // instead of throwing.
        if (source is short)
        {
            SetValue((ulong)(short)source);
            return;
        }
        if (source is int)
        {
            SetValue((ulong)(int)source);
            return;
        }
        if (source is long)
        {
            SetValue((ulong)(long)source);
            return;
        }
        if (source is float)
        {
            SetValue((ulong)(float)source);
            return;
        }
        if (source is double)
        {
            SetValue((ulong)(double)source);
            return;
        }
        // Unsigned and byte inputs have no branch of their own and widen here without loss.
        // Negative or too-large values reaching Convert.ToUInt64 throw OverflowException, and null
        // gives 0.
        SetValue(Convert.ToUInt64(source));
    }

    public override ValueBase Clone()
    {
        UlongValue copy = new UlongValue();
        copy.SetValue(value);
        copy.SetFlags(GetFlags());
        return copy;
    }

    public override ValueKind GetKind()
    {
        return ValueKind.UInt64;
    }

    public override ValueBase Assign(ValueBase source)
    {
        // Flags are copied first, so a source of an unlisted kind still changes them before
        // ArgumentOutOfRangeException is thrown.
        SetFlags(source.GetFlags());

        // The switch covers the same fifteen kinds as ByteValue.Assign, in a different order.
        switch (source.GetKind())
        {
            // Convert.ToByte turns the bool into 0 or 1, which then widens to ulong.
            case ValueKind.Boolean:
            {
                SetValue(Convert.ToByte(((BoolValue)source).GetValue()));
                }
                break;
            case ValueKind.Byte:
            {
                SetValue(((ByteValue)source).GetValue());
                }
                break;
            case ValueKind.Int16:
            {
                SetValue((ulong)((ShortValue)source).Value());
                }
                break;
            case ValueKind.Int32:
            {
                SetValue((ulong)((IntBox)source).GetValue());
                }
                break;
            case ValueKind.SByte:
            {
                SetValue((ulong)((SByteValue)source).GetValue());
                }
                break;
            case ValueKind.UInt16:
            {
                SetValue(((UShortValue)source).GetValue());
                }
                break;
            case ValueKind.UInt32:
            {
                SetValue(((UIntValue)source).GetValue());
                }
                break;
            case ValueKind.Int64:
            {
                SetValue((ulong)((Int64Value)source).GetValue());
                }
                break;
            case ValueKind.UInt64:
            {
                SetValue(((UlongValue)source).GetValue());
                }
                break;
            case ValueKind.Object:
            {
                SetValue(Convert.ToUInt64(((ObjectValue)source).Payload()));
                }
                break;
            // Native signed integers go through long, so a negative value wraps around like the
            // Int64 case.
            case ValueKind.IntPtr:
            {
                SetValue((ulong)(long)((NativeIntBox)source).GetNativeValue());
                }
                break;
            case ValueKind.UIntPtr:
            {
                SetValue((ulong)((NativeUIntValue)source).GetNativeValue());
                }
                break;
            case ValueKind.Double:
            {
                SetValue((ulong)((DoubleValue)source).GetValue());
                }
                break;
            case ValueKind.Single:
            {
                SetValue((ulong)((FloatValue)source).GetValue());
                }
                break;
            // BigInteger and Object sources use Convert.ToUInt64 and throw OverflowException when
            // out of range, unlike the wrapping casts.
            case ValueKind.BigInteger:
            {
                SetValue(Convert.ToUInt64((object)((BigIntegerBox)source).GetValue()));
                }
                break;
            default:
            throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
