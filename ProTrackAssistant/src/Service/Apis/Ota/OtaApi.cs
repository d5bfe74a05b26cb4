using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ProTrackAssistant.Service.Apis.Ota.ApiResults;
using ProTrackAssistant.Service.Models;
using Utility;

namespace ProTrackAssistant.Service.Apis.Ota
{
    /// <summary>The service's firmware (over-the-air update) calls.</summary>
    public class OtaApi
    {
        const int TimeoutMs = 10000;
        readonly RestSupp.RESTManager m_cRest;

        public OtaApi(RestSupp.RESTManager cRest)
        {
            m_cRest = cRest;
        }

        /// <summary>
        /// GET ota/firmwares: a JSON reply with the service's Status and its Firmwares. Status is
        /// FAILED when the service can't be reached.
        /// </summary>
        public Task<FirmwaresResult> GetFirmwares()
        {
            return Task.Run(() =>
            {
                Status.eStatus eStatus = m_cRest.Get("ota/firmwares", RestSupp.ResultType.JSON, out RestSupp.RestResult cResult, TimeoutMs);
                FirmwaresResult cFirmwares = new FirmwaresResult { Status = eStatus == Status.eStatus.SUCCESS ? cResult.Status ?? eStatus : eStatus };
                if (cFirmwares.Status == Status.eStatus.SUCCESS)
                    cFirmwares.Firmwares = ((JObject)cResult.Result)["Firmwares"].ToObject<List<FirmwareRestModel>>();
                return cFirmwares;
            });
        }
    }
}
