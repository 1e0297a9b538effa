/*
 * Holds shared Type references and tests whether a type is built from List<T>.
 */
using System;

internal static class TypeChecks
{
    public static readonly Type objectType;

    public static readonly Type genericListType = typeof(System.Collections.Generic.List<>);

    public static readonly Type dictionaryType;

    public static readonly Type enumerableType;

    /// <summary>
    /// Both a closed type such as List&lt;int&gt; and the open List&lt;&gt; definition match;
    /// non-generic types return false early.
    /// </summary>
    public static bool IsGenericListType(Type type)
    {
        if (!type.IsGenericType)
        {
            return false;
        }

        return type.GetGenericTypeDefinition() == genericListType;
    }
}
