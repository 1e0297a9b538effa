/// <summary>The kind of a PacketHeader.</summary>
internal enum PacketKind
{
}
