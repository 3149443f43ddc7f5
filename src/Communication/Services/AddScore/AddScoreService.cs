/*
 * Submits a score to Constants.Api_Url and returns the parsed reply. The request is copied field
 * by field, serialized with Newtonsoft and posted. The reply body is then read and parsed whatever
 * its status code, with the status code and body written to the console.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.ResponseModel;
using IslandLanding.Communication.Services.AddScore;
using IslandLanding.Helper;
using Newtonsoft.Json;
using Xamarin.Forms;
namespace IslandLanding.Communication.Services.AddScore
{
    public class AddScoreService : IAddScoreService
    {
        public AddScoreService()
        {

        }
        public async Task<AddScoreResponseModel> AddScore(AddScoreRequestModel requestModel)
        {
            // Only these three fields are carried over, and a null requestModel throws here.
            var addScoreRequestModel = new AddScoreRequestModel {
                Name = requestModel.Name,
                Score = requestModel.Score,
                Difficuilty = requestModel.Difficuilty
            };
            HttpClient httpClient = new HttpClient();
            var requestJson = new StringContent(JsonConvert.SerializeObject(addScoreRequestModel));
            // A non-success status does not throw, but network failures raise HttpRequestException
            // to the caller.
            var response = await httpClient.PostAsync(Constants.Api_Url, requestJson);
            System.Console.WriteLine(response.StatusCode);
            var responseJson = await response.Content.ReadAsStringAsync();
            System.Console.WriteLine(responseJson);                     
            // An empty body yields null, while malformed JSON throws a JsonException.
            var data = JsonConvert.DeserializeObject<AddScoreResponseModel>(responseJson);
            // A body that deserializes to null is logged as empty and null is returned.
            System.Console.WriteLine(data?.Message + data?.Status);                       
            return data;
        }// end add score
    }// end class
}
