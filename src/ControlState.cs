using BFDX.IO;

internal sealed class ControlState : ProviderBase
{
	private bool isActive;

	private bool isReadOnly;

	private ItemNode target;

	private string label;

	private ItemNode[] items;

	private ItemNode[] children;

	private ItemNode anchor;

	public bool IsActive()
	{
		return isActive;
	}

	public void IsActive(bool a)
	{
		isActive = a;
	}

	public bool IsReadOnly()
	{
		return isReadOnly;
	}

	public void IsReadOnly(bool a)
	{
		isReadOnly = a;
	}

	public ItemNode Target()
	{
		return target;
	}

	public void Target(ItemNode a)
	{
		target = a;
	}

	public string Label()
	{
		return label;
	}

	public void Label(string a)
	{
		label = a;
	}

	public ItemNode[] Items()
	{
		return items;
	}

	public void Items(ItemNode[] a)
	{
		items = a;
	}

	public ItemNode[] Children()
	{
		return children;
	}

	public void Children(ItemNode[] a)
	{
		children = a;
	}

	public ItemNode Anchor()
	{
		return anchor;
	}

	public void Anchor(ItemNode a)
	{
		anchor = a;
	}

	public override NodeKind GetNodeKind()
	{
		return NodeKind.Control;
	}
}
