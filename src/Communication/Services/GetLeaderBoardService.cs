/*
 * Fetches the leaderboard for one difficulty with a GET to Constants.Api_Url plus a query
 * parameter. Scores are posted to the same address. The body is parsed as a JSON array of
 * LeaderBoardModel.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.ResponseModel;
using IslandLanding.Helper;
using IslandLanding.Models;
using Newtonsoft.Json;

namespace IslandLanding.Communication.Services
{
    public class GetLeaderBoardService : IGetLeaderBoardService
    {
        public GetLeaderBoardService()
        {
        }
       
        public async Task<List<LeaderBoardModel>> GetBoard(string difficulity)
        {
            // The value is appended as given. For example, "Easy" yields Constants.Api_Url +
            // "?difficuiltyLevel=Easy". The key keeps that spelling.
            string uri = Constants.Api_Url+ "?difficuiltyLevel="+difficulity;
            HttpClient httpClient = new HttpClient();
            // The body is read and parsed whatever the status code.
            var response = await httpClient.GetAsync(uri);
            var responseJson = await response.Content.ReadAsStringAsync();
            // An empty body returns null rather than an empty list, and a reply that is not an
            // array throws.
            return JsonConvert.DeserializeObject<List<LeaderBoardModel>>(responseJson);

        }// End function
    }

}
