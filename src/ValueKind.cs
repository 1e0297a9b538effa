/// <summary>The kind that a script value holder reports; each kind belongs to one holder class.</summary>
internal enum ValueKind
{
    Boolean,
    SByte,
    Byte,
    Int16,
    UInt16,
    Int32,
    UInt32,
    Int64,
    UInt64,
    Single,
    Double,
    BigInteger,
    IntPtr,
    UIntPtr,
    Object,
    MethodBase
}
