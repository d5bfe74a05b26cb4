using ProTrackAssistant.Service.Apis.Ota;
using ProTrackAssistant.Utils;
using Utility;

namespace ProTrackAssistant.Service
{
    /// <summary>The firmware web service, at the base URL of the program's settings.</summary>
    public class ApiClient
    {
        public ApiClient()
        {
            Ota = new OtaApi(new RestSupp.RESTManager(ProtrackUtils.GetServiceUrl()));
        }

        public OtaApi Ota { get; }
    }
}
