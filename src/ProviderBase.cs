/// <summary>Base of the state providers; each reports the node kind that it stands for.</summary>
internal abstract class ProviderBase
{
    public abstract NodeKind GetNodeKind();
}
