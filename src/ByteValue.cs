/*
 * Holds one byte and converts values into it. Assign(object) narrows boxed numbers with casts and
 * falls back to Convert.ToByte. Assign(ValueBase) switches on the source's GetKind, casts the
 * source to the matching holder class and reads its value. Both overwrite the stored value, and
 * Clone copies the value together with the flags.
 */
using System;

internal sealed class ByteValue : ValueBase
{
    private byte value;

    public byte GetValue()
    {
        return value;
    }

    public void SetValue(byte newValue)
    {
        value = newValue;
    }

    /// <summary>
    /// Copies both the byte and the flags, so the clone reports the same GetFlags result as the
    /// original.
    /// </summary>
    public override ValueBase Clone()
    {
        ByteValue copy = new ByteValue();
        copy.SetValue(value);
        copy.SetFlags(GetFlags());
        return copy;
    }

    public override object GetBoxedValue()
    {
        return GetValue();
    }

    /// <summary>
    /// Explicit casts keep only the low eight bits in an unchecked context, so an int 300 becomes
    /// 44. The Convert.ToByte fallback for other types throws OverflowException instead.
    /// </summary>
    public override void Assign(object source)
    {
        if (source is short)
        {
            SetValue((byte)(short)source);
            return;
        }
        if (source is int)
        {
            SetValue((byte)(int)source);
            return;
        }
        if (source is long)
        {
            SetValue((byte)(long)source);
            return;
        }
        if (source is ushort)
        {
            SetValue((byte)(ushort)source);
            return;
        }
        if (source is uint)
        {
            SetValue((byte)(uint)source);
            return;
        }
        if (source is ulong)
        {
            SetValue((byte)(ulong)source);
            return;
        }
        if (source is float)
        {
            SetValue((byte)(float)source);
            return;
        }
        if (source is double)
        {
            SetValue((byte)(double)source);
            return;
        }
        // A null source gives 0 here, and a value that isn't IConvertible throws
        // InvalidCastException.
        SetValue(Convert.ToByte(source));
    }

    public override ValueKind GetKind()
    {
        return ValueKind.Byte;
    }

    public override ValueBase Assign(ValueBase source)
    {
        // Flags are taken before the switch, so they change even when an unlisted kind then throws
        // ArgumentOutOfRangeException.
        SetFlags(source.GetFlags());

        switch (source.GetKind())
        {
            // A true value becomes 1 and false becomes 0.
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
                SetValue((byte)((ShortValue)source).Value());
                }
                break;
            case ValueKind.Int32:
            {
                SetValue((byte)((IntBox)source).GetValue());
                }
                break;
            case ValueKind.Int64:
            {
                SetValue((byte)((Int64Value)source).GetValue());
                }
                break;
            case ValueKind.SByte:
            {
                SetValue((byte)((SByteValue)source).GetValue());
                }
                break;
            // BigInteger sources go through Convert.ToByte, which throws on out-of-range values
            // where the cast branches wrap.
            case ValueKind.BigInteger:
            {
                SetValue(Convert.ToByte((object)((BigIntegerBox)source).GetValue()));
                }
                break;
            case ValueKind.Double:
            {
                SetValue((byte)((DoubleValue)source).GetValue());
                }
                break;
            case ValueKind.Single:
            {
                SetValue((byte)((FloatValue)source).GetValue());
                }
                break;
            // Native integers are first narrowed to int or uint and then cast to byte, keeping the
            // low eight bits.
            case ValueKind.IntPtr:
            {
                SetValue((byte)(int)((NativeIntBox)source).GetNativeValue());
                }
                break;
            case ValueKind.UIntPtr:
            {
                SetValue((byte)(uint)((NativeUIntValue)source).GetNativeValue());
                }
                break;
            case ValueKind.UInt16:
            {
                SetValue((byte)((UShortValue)source).GetValue());
                }
                break;
            case ValueKind.UInt32:
            {
                SetValue((byte)((UIntValue)source).GetValue());
                }
                break;
            case ValueKind.UInt64:
            {
                SetValue((byte)((UlongValue)source).GetValue());
                }
                break;
            case ValueKind.Object:
            {
                // Object payloads also use Convert.ToByte, so they throw rather than wrap when out
                // of range.
                SetValue(Convert.ToByte(((ObjectValue)source).Payload()));
                }
                break;
            default:
            throw new ArgumentOutOfRangeException();
        }
        // Returning this lets callers chain the assignment.
        return this;
    }
}
