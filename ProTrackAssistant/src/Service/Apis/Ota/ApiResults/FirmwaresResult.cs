/*
 * Holds the outcome of OtaApi.GetFirmwares: the combined status, and the firmware list, which
 * stays null unless that status is SUCCESS.
 */
using System.Collections.Generic;
using ProTrackAssistant.Service.Models;

namespace ProTrackAssistant.Service.Apis.Ota.ApiResults
{
    public class FirmwaresResult
    {
        public Utility.Status.eStatus Status { get; set; }
        public List<FirmwareRestModel> Firmwares { get; set; }
    }
}
