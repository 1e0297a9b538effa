using System;

/// <summary>Represents a script data value that consists of a native signed pointer-sized integer.</summary>
internal sealed class NativeIntBox : ValueBase
{
    private IntPtr value;

    /// <summary>Gets the pointer value.</summary>
    public IntPtr GetNativeValue()
    {
        return value;
    }

    /// <summary>Sets the pointer value.</summary>
    public void SetNativeValue(IntPtr V)
    {
        value = V;
    }

    public sealed override ValueBase Clone()
    {
        NativeIntBox R = new NativeIntBox();
        R.SetNativeValue(value);
        R.SetFlags(GetFlags());
        return R;
    }

    /// <summary>Gets the value of this instance as an object.</summary>
    public sealed override object GetBoxedValue()
    {
        return GetNativeValue();
    }

    public sealed override void Assign(object source)
    {
        SetNativeValue((IntPtr)source);
    }

    public sealed override ValueKind GetKind()
    {
        return ValueKind.IntPtr;
    }

    public sealed override ValueBase Assign(ValueBase A)
    {
        this.SetFlags(A.GetFlags());
        ValueKind tD = A.GetKind();

        switch (tD)
        {
            case ValueKind.IntPtr:
                this.SetNativeValue(((NativeIntBox)A).GetNativeValue());
                break;
            case ValueKind.Byte:
                SetNativeValue((IntPtr)(int)((ByteValue)A).GetValue());
                break;
            case ValueKind.Int16:
                SetNativeValue((IntPtr)(int)((ShortValue)A).Value());
                break;
            case ValueKind.Int32:
                SetNativeValue((IntPtr)((IntBox)A).GetValue());
                break;
            case ValueKind.SByte:
                SetNativeValue((IntPtr)(int)((SByteValue)A).GetValue());
                break;
            case ValueKind.UInt16:
                SetNativeValue((IntPtr)(int)((UShortValue)A).GetValue());
                break;
            case ValueKind.UInt32:
                SetNativeValue((IntPtr)(long)((UIntValue)A).GetValue());
                break;
            case ValueKind.Int64:
                SetNativeValue((IntPtr)((Int64Value)A).GetValue());
                break;
            case ValueKind.UInt64:
                SetNativeValue((IntPtr)(long)((UlongValue)A).GetValue());
                break;
            case ValueKind.Object:
                SetNativeValue((IntPtr)((ObjectValue)A).Payload());
                break;
            case ValueKind.Single:
                SetNativeValue((IntPtr)(long)((FloatValue)A).GetValue());
                break;
            case ValueKind.BigInteger:
                SetNativeValue(new IntPtr(Convert.ToInt64((object)((BigIntegerBox)A).GetValue())));
                break;
            case ValueKind.Double:
                SetNativeValue((IntPtr)(long)((DoubleValue)A).GetValue());
                break;
            case ValueKind.MethodBase:
                MethodBaseValue method = (MethodBaseValue)A;
                SetNativeValue(method.GetFunctionPointer());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
