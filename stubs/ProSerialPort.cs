using System.IO.Ports;

/// <summary>Stand-in for the outside library's serial port, used here only as a type.</summary>
namespace BFDX.IO.Ports.Protocol_v1
{
    internal class ProSerialPort : SerialPort
    {
    }
}
