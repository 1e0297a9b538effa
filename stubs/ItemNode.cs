/// <summary>Stand-in for the outside library's item node, used here only as a type.</summary>
namespace BFDX.IO
{
    internal sealed class ItemNode
    {
    }
}
