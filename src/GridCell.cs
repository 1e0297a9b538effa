using System;
using System.Runtime.CompilerServices;
using BFDX.IO;

internal sealed class GridCell
{
	public static int Count;

	private int left;

	private int top;

	private int right;

	private int bottom;

	private int depth;

	private int weight;

	private int rank;

	private int level;

	private int slot;

	private int index;

	static GridCell()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "UcaTsNK'![", null);
	}

	public GridCell()
	{
		Initialize();
	}

	public GridCell(int value1, int value2, int value3, int value4)
	{
		Initialize(value1, value2, value3, value4);
	}

	public GridCell(int value1, int value2, int value3, int value4, int value5)
	{
		Initialize(value1, value2, value3, value4, value5);
	}

	public GridCell(int value1, int value2, int value3, int value4, bool flag, int value5)
	{
		Initialize(value1, value2, value3, flag, value4, value5);
	}

	public GridCell(int value1, int value2, int value3, int value4, bool flag, int value5, int value6)
	{
		Initialize(value1, value2, value3, flag, value4, value5, value6);
	}

	public GridCell(int value1, int value2, int value3, int value4, bool flag, int value5, int value6, int value7)
	{
		Initialize(value1, value2, value3, value4, flag, value5, value6, value7);
	}

	public int Left()
	{
		return left;
	}

	public void Left(int value)
	{
		left = value;
	}

	public int Top()
	{
		return top;
	}

	public void Top(int value)
	{
		top = value;
	}

	public int Right()
	{
		return right;
	}

	public void Right(int value)
	{
		right = value;
	}

	public int Bottom()
	{
		return bottom;
	}

	public void Bottom(int value)
	{
		bottom = value;
	}

	public int Depth()
	{
		return depth;
	}

	public void Depth(int value)
	{
		depth = value;
	}

	public int Weight()
	{
		return weight;
	}

	public void Weight(int value)
	{
		weight = value;
	}

	public int Rank()
	{
		return rank;
	}

	public void Rank(int value)
	{
		rank = value;
	}

	public int Level()
	{
		return level;
	}

	public void Level(int value)
	{
		level = value;
	}

	public int Slot()
	{
		return slot;
	}

	public void Slot(int value)
	{
		slot = value;
	}

	public int Index()
	{
		return index;
	}

	public void Index(int value)
	{
		index = value;
	}

	public bool HasLeft()
	{
		return left >= 0;
	}

	public bool HasTop()
	{
		return top >= 0;
	}

	public bool HasRight()
	{
		return right >= 0;
	}

	public bool HasBottom()
	{
		return bottom >= 0;
	}

	public bool HasDepth()
	{
		return depth >= 0;
	}

	public bool HasWeight()
	{
		return weight >= 0;
	}

	public bool HasRank()
	{
		return rank >= 0;
	}

	public bool HasLevel()
	{
		return level >= 0;
	}

	public bool HasSlot()
	{
		return slot >= 0;
	}

	public bool HasIndex()
	{
		return index >= 0;
	}

	private void Normalize()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "E[Ha+NK'![", new object[]
		{
			this
		});
	}

	private void Initialize()
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "eL$69NK'![", new object[]
		{
			this
		});
	}

	private void Initialize(int value1, int value2, int value3, int value4)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "CE\\XtNK'![", new object[]
		{
			this,
			value1,
			value2,
			value3,
			value4
		});
	}

	private void Initialize(int value1, int value2, int value3, int value4, int value5)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "n0![NNK'![", new object[]
		{
			this,
			value1,
			value2,
			value3,
			value4,
			value5
		});
	}

	private void Initialize(int value1, int value2, int value3, bool flag, int value4, int value5)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "THfDVNK'![", new object[]
		{
			this,
			value1,
			value2,
			value3,
			flag,
			value4,
			value5
		});
	}

	private void Initialize(int value1, int value2, int value3, bool flag, int value4, int value5, int value6)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "JKg&6NK'![", new object[]
		{
			this,
			value1,
			value2,
			value3,
			flag,
			value4,
			value5,
			value6
		});
	}

	private void Initialize(int value1, int value2, int value3, int value4, bool flag, int value5, int value6, int value7)
	{
		ResourceLoader.AcquireRuntimeEngine().Run(ResourceLoader.GetResourceStream(), "M*6fYNK'![", new object[]
		{
			this,
			value1,
			value2,
			value3,
			value4,
			flag,
			value5,
			value6,
			value7
		});
	}
}
