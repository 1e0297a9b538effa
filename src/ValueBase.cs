using System;

/// <summary>
/// Base of the script value holders: their flags, their kind, and the members that the holders
/// override, which throw NotSupportedException where a holder does not.
/// </summary>
internal abstract class ValueBase
{
    private int flags;

    public int GetFlags()
    {
        return flags;
    }

    public void SetFlags(int newFlags)
    {
        flags = newFlags;
    }

    public abstract ValueKind GetKind();

    public virtual ValueBase Clone()
    {
        throw new NotSupportedException();
    }

    public virtual object GetBoxedValue()
    {
        throw new NotSupportedException();
    }

    public virtual void Assign(object source)
    {
        throw new NotSupportedException();
    }

    public virtual ValueBase Assign(ValueBase source)
    {
        throw new NotSupportedException();
    }

    public virtual bool IsUnsupported()
    {
        return false;
    }
}
