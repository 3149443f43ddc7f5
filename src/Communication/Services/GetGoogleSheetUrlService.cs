using System;
using System.Net.Http;
using System.Threading.Tasks;
using IslandLanding.Communication.ResponseModel;
using IslandLanding.Communication.Services.FeedBack;
using IslandLanding.Helper;
using Newtonsoft.Json;

namespace IslandLanding.Communication.Services
{
    public class GetGoogleSheetUrlService
    {
        public GetGoogleSheetUrlService()
        {

        }

        /// <summary>
        /// Returns the raw response body unparsed, whatever the status code. The GET targets
        /// Constants.Feedback_Api_Url, the address feedback also posts to.
        /// </summary>
        public async Task<String> GetUrl()
        {
            HttpClient httpClient = new HttpClient();
            var response = await httpClient.GetAsync(Constants.Feedback_Api_Url);
            return await response.Content.ReadAsStringAsync();

        }
    }
}
