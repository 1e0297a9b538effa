/*
 * Serves as the base for value holders that can't be read or assigned: GetBoxedValue and
 * Assign(object) both throw InvalidOperationException, and IsUnsupported reports true.
 */
using System;

internal abstract class UnsupportedValue : ValueBase
{
    public override object GetBoxedValue()
    {
        throw new InvalidOperationException();
    }

    public override void Assign(object source)
    {
        throw new InvalidOperationException();
    }

    public override bool IsUnsupported()
    {
        return true;
    }
}
