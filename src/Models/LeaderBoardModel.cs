/*
 * One leaderboard row holding a rank, a player name and a score.
 */
namespace IslandLanding.Models
{
    public class LeaderBoardModel
    {
        public int Rank { get; set; }
        public string Name { get; set; }
        public double Score { get; set; }

    }// end class
} // end namespace
