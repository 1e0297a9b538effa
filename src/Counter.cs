using System.Runtime.CompilerServices;
using BFDX.IO;

internal sealed class Counter
{
	private int value;

	public int Value()
	{
		return value;
	}

	public void Value(int a)
	{
		value = a;
	}
}
