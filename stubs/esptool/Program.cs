// Stand-in for esptool writing to a ProTrack's flash memory. It takes what the program passes,
//   --port P --baud B write_flash <offset> <image>
// reads the image and reports, line by line, the port and baud, the progress of writing it in
// blocks from the offset, the bytes written and the image's MD5. It opens no serial port.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;

namespace Esptool
{
    static class Program
    {
        const int BlockSize = 1024;

        static int Main(string[] args)
        {
            Dictionary<string, string> cOptions = new Dictionary<string, string>();
            int i = 0;
            for (; i + 1 < args.Length && args[i].StartsWith("--"); i += 2)
                cOptions[args[i]] = args[i + 1];
            string csCommand = i < args.Length ? args[i] : "";
            if (csCommand != "write_flash" || args.Length != i + 3 || !cOptions.ContainsKey("--port"))
            {
                Console.WriteLine($"esptool: unknown or incomplete command '{string.Join(" ", args)}'");
                Console.WriteLine("usage: esptool --port PORT [--baud BAUD] write_flash OFFSET IMAGE");
                return 1;
            }
            string csOffset = args[i + 1], csImage = args[i + 2];
            if (!csOffset.StartsWith("0x") || !long.TryParse(csOffset.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out long nOffset))
            {
                Console.WriteLine($"esptool: invalid offset '{csOffset}'");
                return 1;
            }
            if (!File.Exists(csImage))
            {
                Console.WriteLine($"esptool: image file '{csImage}' not found");
                return 2;
            }

            byte[] vcImage = File.ReadAllBytes(csImage);
            Console.WriteLine($"Serial port {cOptions["--port"]}");
            Console.WriteLine($"Baud rate {(cOptions.TryGetValue("--baud", out string csBaud) ? csBaud : "115200")}");
            Console.WriteLine($"Writing {vcImage.Length} bytes at 0x{nOffset:x8}...");
            for (int nDone = 0; nDone < vcImage.Length; nDone += BlockSize)
                Console.WriteLine($"Writing at 0x{nOffset + nDone:x8}... ({100L * Math.Min(nDone + BlockSize, vcImage.Length) / vcImage.Length} %)");
            Console.WriteLine($"Wrote {vcImage.Length} bytes at 0x{nOffset:x8}");
            using (MD5 cMd5 = MD5.Create())
                Console.WriteLine("MD5 " + BitConverter.ToString(cMd5.ComputeHash(vcImage)).Replace("-", "").ToLowerInvariant());
            Console.WriteLine("Leaving...");
            return 0;
        }
    }
}
