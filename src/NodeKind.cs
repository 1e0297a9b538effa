/// <summary>The node kind that a ProviderBase reports.</summary>
internal enum NodeKind
{
    Control,
    IntPair
}
