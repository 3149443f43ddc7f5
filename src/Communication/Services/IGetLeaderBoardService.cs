/*
 * Contract for loading the leaderboard list of one difficulty level.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using IslandLanding.Models;

namespace IslandLanding.Communication.Services
{
     public interface IGetLeaderBoardService
    {
        Task<List<LeaderBoardModel>> GetBoard(string difficulity);

    }
}
