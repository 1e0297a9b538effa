/*
 * Inline-data checks of a List<> type test and an int-array comparison that counts two nulls as
 * equal.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class TypeHelperTests
{
    [Theory]
    [InlineData(typeof(List<int>), true)]
    [InlineData(typeof(List<>), true)]
    [InlineData(typeof(Dictionary<int, int>), false)]
    [InlineData(typeof(string), false)]
    public void IsGenericListTypeMatchesOnlyList(Type type, bool expected)
    {
        // Both the closed List<int> and the open List<> definition are expected to match.
        Assert.Equal(expected, TypeChecks.IsGenericListType(type));
    }

    [Theory]
    [InlineData(null, null, true)]
    [InlineData(null, new[] { 1 }, false)]
    [InlineData(new[] { 1, 2 }, new[] { 1 }, false)]
    [InlineData(new[] { 1, 2 }, new[] { 1, 3 }, false)]
    [InlineData(new[] { 1, 2 }, new[] { 1, 2 }, true)]
    public void AreEqualComparesLengthsThenElements(int[] first, int[] second, bool expected)
    {
        // {1,2} against {1} fails on length, and against {1,3} on the second element.
        Assert.Equal(expected, ArrayEquality.AreEqual(first, second));
    }
}
