/// <summary>
/// Plain holder for one packet header: a PacketKind, an int size and five uint values, each kept in
/// a private field with a getter and a setter. No setter checks or converts its input, so a
/// negative size or any kind value is stored as given. A new instance starts with every field at
/// its default.
/// </summary>
internal sealed class PacketHeader
{
    private PacketKind kind;
    private int size;
    private uint value1;
    private uint value2;
    private uint value3;
    private uint value4;
    private uint value5;

    public PacketKind GetKind()
    {
        return kind;
    }

    public void SetKind(PacketKind newKind)
    {
        kind = newKind;
    }

    public int GetSize()
    {
        return size;
    }

    public void SetSize(int newSize)
    {
        size = newSize;
    }

    public uint GetValue1()
    {
        return value1;
    }

    public void SetValue1(uint newValue)
    {
        value1 = newValue;
    }

    public uint GetValue2()
    {
        return value2;
    }

    public void SetValue2(uint newValue)
    {
        value2 = newValue;
    }

    public uint GetValue3()
    {
        return value3;
    }

    public void SetValue3(uint newValue)
    {
        value3 = newValue;
    }

    public uint GetValue4()
    {
        return value4;
    }

    public void SetValue4(uint newValue)
    {
        value4 = newValue;
    }

    public uint GetValue5()
    {
        return value5;
    }

    public void SetValue5(uint newValue)
    {
        value5 = newValue;
    }
}
