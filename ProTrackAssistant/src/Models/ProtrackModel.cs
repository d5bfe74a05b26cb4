/*
 * Holds a ProTrack device's serial port name, fixed when it is built, an editable description, and
 * the card title built from the port.
 */
namespace ProTrackAssistant.Models
{
    /// <summary>A ProTrack device found on a serial port.</summary>
    public class ProtrackModel
    {
        public ProtrackModel(string port)
        {
            Port = port;
            Description = "Dispositivo USB seriale " + port;
        }

        public string Port { get; }
        public string Description { get; set; }

        public string GetTitle()
        {
            return "ProTrack " + Port;
        }
    }
}
