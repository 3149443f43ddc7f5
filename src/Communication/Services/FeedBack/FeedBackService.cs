/*
 * Sends user feedback to Constants.Feedback_Api_Url and returns the parsed status and message. The
 * steps mirror AddScoreService.AddScore: copy the three fields, serialize them, post, log the
 * status code and body, then deserialize. Unlike AddScore, it returns the result without logging
 * its fields.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.ResponseModel;
using IslandLanding.Helper;
using Newtonsoft.Json;

namespace IslandLanding.Communication.Services.FeedBack
{
    public class FeedBackService
    {      
        public FeedBackService()
        {

        }

        public async Task<AddFeedBcakResponseModel> AddFeedback(AddFeedbackRequestModel requestModel)
        {
            // Only Name, Email and Feedback are copied, and a null requestModel throws here.
            var addFeedbackRequestModel = new AddFeedbackRequestModel {
                Name = requestModel.Name,
                Email = requestModel.Email,
                Feedback = requestModel.Feedback
            };
            HttpClient httpClient = new HttpClient();
            var requestJson = new StringContent(JsonConvert.SerializeObject(addFeedbackRequestModel));
            var response = await httpClient.PostAsync(Constants.Feedback_Api_Url, requestJson);
            System.Console.WriteLine(response.StatusCode);
            var responseJson = await response.Content.ReadAsStringAsync();
            System.Console.WriteLine(responseJson);                     
            // An empty body gives null, which is returned as is.
            return JsonConvert.DeserializeObject<AddFeedBcakResponseModel>(responseJson);
        }// end add feedback

    }// end class

}
