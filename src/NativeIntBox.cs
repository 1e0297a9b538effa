/*
 * Holds a script value as a native signed IntPtr and converts other script values into it.
 * Integers are widened, floating values truncated and method values turned into a function
 * pointer. It follows the same flag-copying, kind-switching Assign and Clone pattern as IntBox.
 */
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
    public void SetNativeValue(IntPtr newValue)
    {
        value = newValue;
    }

    public sealed override ValueBase Clone()
    {
        NativeIntBox copy = new NativeIntBox();
        copy.SetNativeValue(value);
        copy.SetFlags(GetFlags());
        return copy;
    }

    /// <summary>Gets the value of this instance as an object.</summary>
    public sealed override object GetBoxedValue()
    {
        return GetNativeValue();
    }

    public sealed override void Assign(object source)
    {
        // This is an unboxing cast, so only a boxed IntPtr is accepted; a boxed int or long throws
        // InvalidCastException.
        SetNativeValue((IntPtr)source);
    }

    public sealed override ValueKind GetKind()
    {
        return ValueKind.IntPtr;
    }

    public sealed override ValueBase Assign(ValueBase source)
    {
        // As in IntBox, the flags are overwritten before the kind check, so an unsupported kind
        // such as Boolean or UIntPtr throws after they have changed.
        this.SetFlags(source.GetFlags());

        switch (source.GetKind())
        {
            case ValueKind.IntPtr:
                this.SetNativeValue(((NativeIntBox)source).GetNativeValue());
                break;
            case ValueKind.Byte:
                SetNativeValue((IntPtr)(int)((ByteValue)source).GetValue());
                break;
            case ValueKind.Int16:
                SetNativeValue((IntPtr)(int)((ShortValue)source).Value());
                break;
            case ValueKind.Int32:
                SetNativeValue((IntPtr)((IntBox)source).GetValue());
                break;
            case ValueKind.SByte:
                SetNativeValue((IntPtr)(int)((SByteValue)source).GetValue());
                break;
            case ValueKind.UInt16:
                SetNativeValue((IntPtr)(int)((UShortValue)source).GetValue());
                break;
            case ValueKind.UInt32:
                // Going through long keeps large uint values positive: 4294967295 becomes an
                // IntPtr of 4294967295 rather than -1. A long that does not fit in 32 bits throws
                // OverflowException when converted to IntPtr in a 32-bit process.
                SetNativeValue((IntPtr)(long)((UIntValue)source).GetValue());
                break;
            case ValueKind.Int64:
                SetNativeValue((IntPtr)((Int64Value)source).GetValue());
                break;
            case ValueKind.UInt64:
                // The ulong is reinterpreted as long first, so ulong.MaxValue becomes -1 in an
                // unchecked context.
                SetNativeValue((IntPtr)(long)((UlongValue)source).GetValue());
                break;
            case ValueKind.Object:
                SetNativeValue((IntPtr)((ObjectValue)source).Payload());
                break;
            case ValueKind.Single:
                // Single and Double values are truncated toward zero into a long before becoming a
                // pointer.
                SetNativeValue((IntPtr)(long)((FloatValue)source).GetValue());
                break;
            case ValueKind.BigInteger:
                SetNativeValue(new IntPtr(Convert.ToInt64((object)((BigIntegerBox)source).GetValue())));
                break;
            case ValueKind.Double:
                SetNativeValue((IntPtr)(long)((DoubleValue)source).GetValue());
                break;
            case ValueKind.MethodBase:
                MethodBaseValue method = (MethodBaseValue)source;
                // The wrapped method supplies the address through GetFunctionPointer.
                SetNativeValue(method.GetFunctionPointer());
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
        return this;
    }
}
