/*
 * Holds a script value as a signed 32-bit int and converts other script values into it.
 * Assign(object) takes raw boxed numbers, while Assign(ValueBase) switches on GetKind and casts
 * the source to its concrete value class before reading it. Clone copies the int and the flags
 * into a fresh box, and every path stores through SetValue.
 */
using System;

/// <summary>Represents script data values that consist of signed 32-bit integers.</summary>
internal sealed class IntBox : ValueBase
{
    private int value;

    /// <summary>Gets the signed 32-bit integer value.</summary>
    public int GetValue()
    {
        return value;
    }

    /// <summary>Sets the signed 32-bit integer value.</summary>
    public void SetValue(int newValue)
    {
        value = newValue;
    }

    public sealed override object GetBoxedValue()
    {
        return GetValue();
    }

    public sealed override void Assign(object source)
    {
        // Wide and floating types are cast unchecked, so they wrap or truncate instead of
        // throwing: a long 4294967301 stores 5, a uint 4294967295 stores -1, a double 3.9 stores
        // 3. Other inputs go to Convert.ToInt32, where null stores 0 and out-of-range values throw
        // OverflowException.
        if (source is long)
            SetValue(unchecked((int)((long)(source))));
        else if (source is ushort)
            SetValue(unchecked((int)((ushort)(source))));
        else if (source is uint)
            SetValue(unchecked((int)((uint)(source))));
        else if (source is ulong)
            SetValue(unchecked((int)((ulong)(source))));
        else if (source is float)
            SetValue(unchecked((int)((float)(source))));
        else if (source is double)
            SetValue(unchecked((int)((double)(source))));
        else
            SetValue(Convert.ToInt32(source));
    }

    public sealed override ValueBase Clone()
    {
        // The copy carries both the integer and the flags from GetFlags, so the clone matches the
        // source in every stored field shown here.
        IntBox copy = new IntBox();
        copy.SetValue(value);
        copy.SetFlags(GetFlags());
        return copy;
    }

    public sealed override ValueKind GetKind()
    {
        return ValueKind.Int32;
    }

    public sealed override ValueBase Assign(ValueBase source)
    {
        // The flags are copied before the kind switch, so they are already overwritten when an
        // unsupported kind throws below.
        this.SetFlags(source.GetFlags());
        switch (source.GetKind())
        {
            case ValueKind.Boolean:
                // Convert.ToByte turns true into 1 and false into 0.
                this.SetValue(Convert.ToByte(((BoolValue)source).GetValue()));
                break;
            case ValueKind.Byte:
                this.SetValue(((ByteValue)source).GetValue());
                break;
            case ValueKind.Int16:
                this.SetValue(((ShortValue)source).Value());
                break;
            case ValueKind.Int32:
                this.SetValue(((IntBox)source).GetValue());
                break;
            case ValueKind.SByte:
                this.SetValue(((SByteValue)source).GetValue());
                break;
            case ValueKind.UInt16:
                this.SetValue(((UShortValue)source).GetValue());
                break;
            case ValueKind.Int64:
                // Unlike the unchecked long cast in Assign(object), Convert.ToInt32(long) throws
                // OverflowException outside the int range, so 4294967301 fails here instead of
                // becoming 5.
                this.SetValue(Convert.ToInt32(((Int64Value)source).GetValue()));
                break;
            case ValueKind.BigInteger:
                this.SetValue(Convert.ToInt32((object)((BigIntegerBox)source).GetValue()));
                break;
            case ValueKind.Object:
                this.SetValue(Convert.ToInt32(((ObjectValue)source).Payload()));
                break;
            case ValueKind.IntPtr:
                this.SetValue((int)((NativeIntBox)source).GetNativeValue());
                break;
            case ValueKind.UIntPtr:
                // The value is narrowed to uint first and then reinterpreted as int, so 4294967295
                // becomes -1 in an unchecked context.
                this.SetValue((int)(uint)((NativeUIntValue)source).GetNativeValue());
                break;
            case ValueKind.Single:
                // The float, double, ulong and uint cases use plain casts, so fractions are
                // truncated toward zero, for example -2.7 becomes -2.
                this.SetValue((int)((FloatValue)source).GetValue());
                break;
            case ValueKind.Double:
                this.SetValue((int)((DoubleValue)source).GetValue());
                break;
            case ValueKind.UInt64:
                this.SetValue((int)((UlongValue)source).GetValue());
                break;
            case ValueKind.UInt32:
                this.SetValue((int)((UIntValue)source).GetValue());
                break;
            // MethodBase, which NativeIntBox accepts, has no case here and ends in this throw.
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
