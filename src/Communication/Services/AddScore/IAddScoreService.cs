/*
 * Contract for submitting a score; AddScoreService posts it to Constants.Api_Url and returns the
 * server's reply.
 */
using System.Threading.Tasks;
using IslandLanding.Communication.RequestModel;
using IslandLanding.Communication.ResponseModel;

namespace IslandLanding.Communication.Services.AddScore
{
    public interface IAddScoreService
    {
        Task<AddScoreResponseModel> AddScore(AddScoreRequestModel requestModel);
    }
}
