using System;
using Newtonsoft.Json;

namespace ProTrackAssistant.Service.Models
{
    /// <summary>A firmware image as the service lists it.</summary>
    public class FirmwareRestModel
    {
        public string FileName { get; set; }
        /// <summary>The version text.</summary>
        public string Incremental { get; set; }
        public DateTime Date { get; set; }
        public string Changes { get; set; }
        public string DownloadUrl { get; set; }

        /// <summary>Set by the program when the image is in the download folder.</summary>
        [JsonIgnore]
        public bool Downloaded { get; set; }

        public string GetDate()
        {
            return Date.ToString("dd/MM/yyyy");
        }
    }
}
