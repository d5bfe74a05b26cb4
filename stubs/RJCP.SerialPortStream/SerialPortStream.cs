// Stand-in for RJCP.IO.Ports.SerialPortStream (package RJCP.SerialPortStream, not served here):
// the framework's serial port gives the members the program calls (IsOpen, Close).
namespace RJCP.IO.Ports
{
    public class SerialPortStream : System.IO.Ports.SerialPort
    {
    }
}
