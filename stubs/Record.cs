/// <summary>Stand-in for the outside library's protocol record, used here only as a type.</summary>
namespace BFDX.IO.Ports.Protocol_v1
{
    internal class Record
    {
    }
}
