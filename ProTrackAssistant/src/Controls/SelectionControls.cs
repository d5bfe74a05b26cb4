using ProTrackAssistant.Models;
using ProTrackAssistant.Service.Models;
using ReaLTaiizor.Controls;

namespace ProTrackAssistant
{
    /// <summary>A device card that carries its ProTrack.</summary>
    public class ProtrackSelPanel : ReaLTaiizor.Controls.Panel
    {
        public ProtrackModel ProTrack { get; set; }
    }

    /// <summary>A device card's Seleziona button.</summary>
    public class ProtrackSelBtn : ForeverButton
    {
        public ProtrackModel ProTrack { get; set; }
    }

    /// <summary>A firmware card's Download / Installa button and the progress bar it reports to.</summary>
    public class FirmwareSelBtn : ForeverButton
    {
        public FirmwareRestModel Firmware { get; set; }
        public ForeverProgressBar ProgressBar { get; set; }
    }

    /// <summary>A firmware card's Change log link.</summary>
    public class FirmwareSelNightLinkLabel : NightLinkLabel
    {
        public FirmwareRestModel Firmware { get; set; }
    }
}
