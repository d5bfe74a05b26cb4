using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System.Threading;

namespace ProTrackAssistant.Managers
{
    public class SerialPortEventArgs : EventArgs
    {
        public SerialPortEventArgs(string deviceId, int vendorId, int productId)
        {
            DeviceID = deviceId;
            VendorID = vendorId;
            ProductID = productId;
        }

        /// <summary>The serial port's name, e.g. COM3.</summary>
        public string DeviceID { get; }
        public int VendorID { get; }
        public int ProductID { get; }
    }

    /// <summary>
    /// Finds, in the device manager, the serial ports of the USB devices with the given vendor and
    /// product id, and watches them come and go. The events of the watch are raised on a worker
    /// thread.
    /// </summary>
    public class SerialPortManager
    {
        const int WatchIntervalMs = 1000;
        // Windows names a serial device "<description> (COM3)".
        static readonly Regex PortInCaption = new Regex(@"\(([^()]+)\)\s*$");

        readonly int m_nVendorId;
        readonly int m_nProductId;
        HashSet<string> m_cPorts = new HashSet<string>();
        Thread m_cWatcher;

        public event EventHandler<SerialPortEventArgs> OnPortFoundEvent;
        public event EventHandler<SerialPortEventArgs> OnPortAddedEvent;
        public event EventHandler<SerialPortEventArgs> OnPortRemovedEvent;

        public SerialPortManager(int vendorId, int productId)
        {
            m_nVendorId = vendorId;
            m_nProductId = productId;
        }

        /// <summary>
        /// Raises OnPortFoundEvent for each matching port present now, then starts watching for
        /// ports added and removed.
        /// </summary>
        public void scanPorts()
        {
            m_cPorts = GetPorts();
            foreach (string csPort in m_cPorts)
                Raise(OnPortFoundEvent, csPort);
            if (m_cWatcher == null)
            {
                m_cWatcher = new Thread(Watch) { IsBackground = true, Name = "SerialPortManager" };
                m_cWatcher.Start();
            }
        }

        void Watch()
        {
            while (true)
            {
                Thread.Sleep(WatchIntervalMs);
                HashSet<string> cPorts = GetPorts();
                HashSet<string> cPrevious = m_cPorts;
                m_cPorts = cPorts;
                foreach (string csPort in cPorts.Except(cPrevious))
                    Raise(OnPortAddedEvent, csPort);
                foreach (string csPort in cPrevious.Except(cPorts))
                    Raise(OnPortRemovedEvent, csPort);
            }
        }

        HashSet<string> GetPorts()
        {
            ManagementObjectSearcher cSearcher = new ManagementObjectSearcher($"SELECT * FROM Win32_PnPEntity WHERE PNPDeviceID LIKE '%VID_{m_nVendorId:X4}&PID_{m_nProductId:X4}%'");
            return new HashSet<string>(cSearcher.Get().Cast<ManagementObject>()
                .Select(cDevice => PortInCaption.Match(cDevice["Caption"]?.ToString() ?? ""))
                .Where(cMatch => cMatch.Success)
                .Select(cMatch => cMatch.Groups[1].Value));
        }

        void Raise(EventHandler<SerialPortEventArgs> cHandler, string csPort)
        {
            cHandler?.Invoke(this, new SerialPortEventArgs(csPort, m_nVendorId, m_nProductId));
        }
    }
}
