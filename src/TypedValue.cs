/*
 * Abstract value that adds an object payload with its own equality test, plus a stored Type that
 * SetValueType replaces and CurrentType returns.
 */
using System;

internal abstract class TypedValue : UnsupportedValue
{
    public abstract object GetTyp();

    public abstract void SetTyp(object value);

    public abstract bool TypEquals(TypedValue other);

    private Type currentType;

    public Type CurrentType()
    {
        return currentType;
    }

    public void SetValueType(Type type)
    {
        currentType = type;
    }
}
