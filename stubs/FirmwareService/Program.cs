// Starts the firmware web service stand-in: FirmwareService.exe PORT FOLDER
using System;
using System.Threading;

namespace FirmwareService
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int nPort))
            {
                Console.WriteLine("usage: FirmwareService.exe PORT FOLDER");
                return 1;
            }
            using (FirmwareServer cServer = new FirmwareServer(nPort, args[1]))
            {
                cServer.Start();
                Console.WriteLine($"Serving the firmware images of {args[1]} at {cServer.BaseUrl}");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
