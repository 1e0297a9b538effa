/*
 * Tests the holders' Assign paths: holder copies that wrap or throw on overflow, a method into a
 * native integer, object casts versus Convert, an unlisted source kind, and Clone.
 */
using System;
using System.Reflection;
using Xunit;

public class ValueHolderTests
{
    [Fact]
    public void AssignValueNarrowsIntoByteAndWrapsIntoUlong()
    {
        IntBox big = new IntBox();
        big.SetValue(300);
        ByteValue narrow = new ByteValue();
        narrow.Assign((ValueBase)big);
        // 300 keeps only its low byte: 300 - 256 = 44.
        Assert.Equal(44, narrow.GetValue());

        IntBox negative = new IntBox();
        negative.SetValue(-1);
        UlongValue wide = new UlongValue();
        wide.Assign((ValueBase)negative);
        // -1 reinterpreted as unsigned 64-bit sets every bit, giving ulong.MaxValue.
        Assert.Equal(ulong.MaxValue, wide.GetValue());
    }

    [Fact]
    public void AssignValueThroughConvertThrowsBeyondInt()
    {
        Int64Value source = new Int64Value();
        source.SetValue((long)int.MaxValue + 1);
        // 2147483648 exceeds int.MaxValue by one, so this assignment must throw instead of
        // wrapping.
        Assert.Throws<OverflowException>(() => new IntBox().Assign((ValueBase)source));
    }

    [Fact]
    public void AssignMethodIntoNativeGivesItsFunctionPointer()
    {
        MethodBase method = typeof(ValueHolderTests).GetMethod(nameof(AssignMethodIntoNativeGivesItsFunctionPointer));
        MethodBaseValue source = new MethodBaseValue();
        source.SetValue(method);
        NativeIntBox target = new NativeIntBox();
        target.Assign((ValueBase)source);
        // The target's native value must equal the function pointer of the very method stored.
        Assert.Equal(method.MethodHandle.GetFunctionPointer(), target.GetNativeValue());
    }

    [Theory]
    [InlineData(300, 44)]
    [InlineData(3.9, 3)]
    public void AssignObjectCastsTruncate(object source, byte expected)
    {
        ByteValue target = new ByteValue();
        target.Assign(source);
        // Boxed int 300 truncates to 44, and double 3.9 drops its fraction to 3.
        Assert.Equal(expected, target.GetValue());
    }

    [Fact]
    public void AssignObjectThroughConvertRoundsAndThrowsOutOfRange()
    {
        ByteValue target = new ByteValue();
        target.Assign(3.9m);
        // Decimal 3.9 rounds to 4 here, unlike the double case that truncates to 3.
        Assert.Equal(4, target.GetValue());
        Assert.Throws<OverflowException>(() => target.Assign(300m));
    }

    [Fact]
    public void AssignUnlistedKindThrowsAfterCopyingFlags()
    {
        MethodBaseValue source = new MethodBaseValue();
        source.SetFlags(7);
        ByteValue target = new ByteValue();
        target.SetValue(9);
        Assert.Throws<ArgumentOutOfRangeException>(() => target.Assign((ValueBase)source));
        // The failed Assign still leaves flags 7 copied from the source but keeps the old value 9.
        Assert.Equal(7, target.GetFlags());
        Assert.Equal(9, target.GetValue());
    }

    [Fact]
    public void CloneKeepsValueAndFlags()
    {
        ByteValue original = new ByteValue();
        original.SetValue(5);
        original.SetFlags(3);
        ByteValue copy = (ByteValue)original.Clone();
        Assert.Equal(5, copy.GetValue());
        Assert.Equal(3, copy.GetFlags());
    }
}
